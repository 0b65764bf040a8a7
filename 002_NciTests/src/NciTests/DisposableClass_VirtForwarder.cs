/*
 * Wraps DisposableClass so disposal runs the native destroy step before base disposal, and exposes
 * the base Equals, GetHashCode and ToString under ___base_ names.
 */
namespace NciTests;

internal partial class DisposableClass_VirtForwarder: DisposableClass, System.IDisposable
{
	private bool m_deleted;

	public DisposableClass_VirtForwarder(int myNumber):
	base(myNumber)
	{
		m_deleted = false;
	}

	public bool ___base_Equals(object obj)
	{
		return base.Equals(obj);
	}

	public int ___base_GetHashCode()
	{
		return base.GetHashCode();
	}

	public string ___base_ToString()
	{
		return base.ToString();
	}

	private void FinalizeNative()
	{
		global::Module1.hue(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (disposing)
		{
			try
			{
				DestroyNative();
			}
			finally
			{
				// Placed in finally so the base disposal still runs if DestroyNative throws.
				base.Dispose();
			}
		}
		else
		{
			FinalizeNative();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		System.GC.SuppressFinalize(this);
	}
}
