namespace App.Terminal
{
	public class BlowfishCipher
	{
	}
}
