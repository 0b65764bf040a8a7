/*
 * Runs main-thread work synchronously in tests, on the calling thread.
 */
using Fenmelor.Util.MainThreading;
using Moq;
using System;

namespace Fenmelor.Tests.Mocks
{

    public static partial class MainThreadExecuterImplMock
    {
        static MainThreadExecuterImplMock()
        {
            // A null delegate is ignored instead of invoked.
            action = new Action<Action>((a) => { if (a != null) a(); });
        }
    }

}
