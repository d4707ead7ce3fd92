namespace App.Terminal
{
	public class ColorButton
	{
	}
}
