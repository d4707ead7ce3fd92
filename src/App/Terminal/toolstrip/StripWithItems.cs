namespace Telnet.toolstrip
{
	public class StripWithItems
	{
	}
}
