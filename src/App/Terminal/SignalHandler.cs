/*
 * Declares a parameterless void callback with the same signature as CompletedHandler; C# still
 * treats the two as distinct delegate types that do not convert to each other.
 */
namespace App.Terminal
{
	public delegate void SignalHandler();
}
