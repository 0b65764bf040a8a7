/*
 * Holds counters that a background worker updates and a caller polls (errors, steps done and total
 * steps), each read atomically, plus an optional error description.
 */
using System;
using System.Threading;


namespace Fenmelor.ImportExport.LanbeRa {
	[CppExport.Class(true,false,false,false,false,false,false)]
	public class AsyncResults {
		/// <summary>
		/// These are public fields so the worker can pass them by ref to Interlocked.Increment;
		/// readers use the properties below instead.
		/// </summary>
		public Int64 _Errors;
		public Int64 _Progress;
		public Int64 _MaxProgress;

		[CppExport.Member]
		public ErrorInformation ErrorInformation { get; set; }
		[CppExport.Member]
		public Int64 Errors { get { return Interlocked.Read(ref _Errors); } }
		[CppExport.Member]
		public Int64 Progress { get { return Interlocked.Read(ref _Progress); } }
		[CppExport.Member]
		public Int64 MaxProgress { get { return Interlocked.Read(ref _MaxProgress); } }
	}

}
