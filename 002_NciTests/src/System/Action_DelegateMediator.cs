/*
 * Binds an Action to a new mediator's MediatorFunction, so the delegate keeps the mediator and its
 * native slot pointer reachable.
 */
namespace System;

internal partial class Action_DelegateMediator: IDisposable
{
	public unsafe NciHandleSlot* mpNativeInterface;

	public unsafe Action_DelegateMediator(NciHandleSlot* pNativeInterface)
	{
		mpNativeInterface = pNativeInterface;
	}

	public static unsafe Action CreateDelegate(NciHandleSlot* pInterface)
	{
		return new Action(new Action_DelegateMediator(pInterface).MediatorFunction);
	}

	private unsafe void ReleaseNativeInterface()
	{
		Module1.delete((void*)mpNativeInterface, 16ul);
		// Keeps this object alive until the delete call returns.
		GC.KeepAlive(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		// Only the non-disposing path frees the slot, so the public Dispose() releases nothing.
		if (!disposing)
		{
			ReleaseNativeInterface();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
		GC.KeepAlive(this);
	}
}
