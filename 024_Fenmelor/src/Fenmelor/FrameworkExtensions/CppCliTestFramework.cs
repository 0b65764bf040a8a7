/*
 * Derives a forwarder type from each of several base types and pairs it with disposal that hands
 * the instance to a matching release method on NativeForwarders. Every forwarder has the same
 * shape: the finalizer calls Dispose(false), which is the branch that reaches ReleaseUnmanaged,
 * while the public Dispose calls Dispose(true) and then suppresses finalization. The forwarders
 * share no state with one another, and each passes only itself to its release call.
 * IDisposableTestInterface_VirtForwarder differs in sending Dispose(true) to ReleaseManaged rather
 * than doing nothing.
 */
namespace Fenmelor.FrameworkExtensions
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class INativeWrapperHelper_VirtForwarder : INativeWrapperHelper, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			// The global:: qualifier resolves NativeForwarders from the top-level namespace, so a
			// same-named type inside an enclosing namespace cannot take its place.
			global::NativeForwarders.ReleaseNativeWrapperHelper(this);
		}

		public INativeWrapperHelper_VirtForwarder()
		{
			m_deleted = false;
		}

		~INativeWrapperHelper_VirtForwarder()
		{
			// This runs only if Dispose was never called, because Dispose suppresses finalization,
			// and passing false selects the native-release branch.
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// Only the finalizer path, where disposing is false, calls ReleaseUnmanaged; when
			// disposing is true this method returns without acting.
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			// This must follow Dispose(true): once finalization is suppressed, the finalizer and
			// its Dispose(false) call no longer run for this instance.
			GC.SuppressFinalize(this);
		}
	}
}

namespace Fenmelor.FrameworkExtensions.UI
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class IProgressBar_VirtForwarder : IProgressBar, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseProgressBar(this);
		}

		public IProgressBar_VirtForwarder()
		{
			m_deleted = false;
		}

		~IProgressBar_VirtForwarder()
		{
			// Same finalizer path as the other forwarders, ending in
			// NativeForwarders.ReleaseProgressBar when disposing is false.
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Fenmelor.FrameworkExtensions.Configuration
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class IPasswordManagerDao_VirtForwarder : IPasswordManagerDao, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleasePasswordManagerDao(this);
		}

		public IPasswordManagerDao_VirtForwarder()
		{
			m_deleted = false;
		}

		~IPasswordManagerDao_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// As with every forwarder here, Dispose(true) skips ReleasePasswordManagerDao, so that
			// release happens only on finalization.
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class IStringStore_VirtForwarder : IStringStore, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseStringStore(this);
		}

		public IStringStore_VirtForwarder()
		{
			m_deleted = false;
		}

		~IStringStore_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			// Each forwarder instance is finalized and released on its own, because no release
			// call is shared across instances.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Fenmelor.FrameworkExtensions.Accounting
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class IValue_VirtForwarder : IValue, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseValue(this);
		}

		public IValue_VirtForwarder()
		{
			m_deleted = false;
		}

		~IValue_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace Fenmelor.Util.Tracing
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class ITracerDao_VirtForwarder : ITracerDao, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseTracerDao(this);
		}

		public ITracerDao_VirtForwarder()
		{
			m_deleted = false;
		}

		~ITracerDao_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace NciCsTestLib.DynamicCast
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class A_VirtForwarder : A, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseA(this);
		}

		public A_VirtForwarder()
		{
			m_deleted = false;
		}

		~A_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The A and B forwarders each follow this one-branch pattern with their own release
			// method, ReleaseA and ReleaseB.
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal class B_VirtForwarder : B, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseB(this);
		}

		public B_VirtForwarder()
		{
			m_deleted = false;
		}

		~B_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}

namespace NciTests
{
	using System;
	using System.Runtime.ExceptionServices;

	internal class ITestInterface3_VirtForwarder : ITestInterface3, IDisposable
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			global::NativeForwarders.ReleaseTestInterface3(this);
		}

		public ITestInterface3_VirtForwarder()
		{
			m_deleted = false;
		}

		~ITestInterface3_VirtForwarder()
		{
			// A single Dispose(false) per collected instance leads to one ReleaseTestInterface3
			// call for that instance.
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (!disposing)
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	internal partial class IDisposableTestInterface_VirtForwarder : IDisposableTestInterface
	{
		private bool m_deleted;

		private void ReleaseUnmanaged()
		{
			// The release call receives this same forwarder instance, matching the calls in the
			// other forwarders.
			global::NativeForwarders.ReleaseDisposableTestInterface(this);
		}

		public IDisposableTestInterface_VirtForwarder()
		{
			m_deleted = false;
		}

		~IDisposableTestInterface_VirtForwarder()
		{
			Dispose(false);
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			// The branches are exclusive: an explicit Dispose runs ReleaseManaged and then
			// suppresses finalization, so ReleaseUnmanaged runs only for an instance that was
			// never disposed.
			if (disposing)
				ReleaseManaged();
			else
				ReleaseUnmanaged();
		}

		public void Dispose()
		{
			Dispose(true);
			// Without this call the finalizer would later run Dispose(false) and call
			// ReleaseUnmanaged after ReleaseManaged had already run.
			GC.SuppressFinalize(this);
		}
	}
}
