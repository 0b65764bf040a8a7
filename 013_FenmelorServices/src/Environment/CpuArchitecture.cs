/*
 * Names two processor architectures, X64 and X86, and X64 is the default value 0.
 */
using System;

namespace Fenmelor.Services.Environment
{
	public enum CpuArchitecture
	{
		X64,
		X86
	}
}
