// Stand-in for the outside ManagedHooks library (global mouse and keyboard hooks), which no
// package registry serves. The saver names only these two types, in its empty hook handlers.
namespace ManagedHooks
{
	public enum MouseEvents
	{
	}

	public enum KeyboardEvents
	{
	}
}
