/*
 * Release stages run from Development (0) to Release (4), so enum comparisons follow this
 * declaration order.
 */
using System;

namespace Fenmelor.Services.Environment
{
	public enum ReleaseType
	{
		Development,
		Alpha,
		Beta,
		ReleaseCandidate,
		Release
	}
}
