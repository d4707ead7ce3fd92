namespace App.Terminal
{
	public class Link
	{
	}
}
