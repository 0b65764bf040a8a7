/*
 * Adds disposal to TestWithProtectedMethods: Dispose(true) runs an empty native destroy step,
 * while Dispose(false) hands this object to Module1.hwy.
 */
namespace NciTests;

internal class TestWithProtectedMethods_VirtForwarder: TestWithProtectedMethods, System.IDisposable
{
	private bool m_deleted;

	public TestWithProtectedMethods_VirtForwarder()
	{
		m_deleted = false;
	}

	private void FinalizeNative()
	{
		global::Module1.hwy(this);
	}

	private void DestroyNative()
	{}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			DestroyNative();
		}
		else
		{
			FinalizeNative();
		}
	}

	/// <summary>
	/// Sealed, so derived classes can change cleanup only through Dispose(bool).
	/// </summary>
	public sealed override void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
