/*
 * Declares a void callback type that takes no parameters and returns nothing.
 */
namespace App.Terminal
{
	public delegate void CompletedHandler();
}
