/*
 * Distinguishes Debug from Release builds, and Debug is the default value 0.
 */
using System;

namespace Fenmelor.Services.Environment
{
	public enum BuildType
	{
		Debug,
		Release
	}
}
