namespace App.Terminal
{
	public class BigNumber
	{
	}
}
