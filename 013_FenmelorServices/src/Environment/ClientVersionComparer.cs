using System;
using System.Collections.Generic;
using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Environment
{
	/// <summary>
	/// Orders client versions by Major, then Minor, then Hotfix, then the release fields.
	/// </summary>
	public class ClientVersionComparer : IComparer<ClientVersionInfo>
	{
		/// <summary>
		/// Compares to versions in well defined order of: Major, Minor, Hotfix, ReleaseType, ReleaseTypeNumber or BuildTime.
		/// </summary>
		/// <param name="CVIx"></param>
		/// <param name="CVIy"></param>
		/// <returns></returns>
		public Int32 Compare(ClientVersionInfo CVIx, ClientVersionInfo CVIy)
		{
			Int32 result = CVIx.MajorVersion.CompareTo(CVIy.MajorVersion);
			if (result != 0)
			{
				return result;
			}

			result = CVIx.MinorVersion.CompareTo(CVIy.MinorVersion);
			if (result != 0)
			{
				return result;
			}

			result = CVIx.HotfixVersion.CompareTo(CVIy.HotfixVersion);
			if (result != 0)
			{
				return result;
			}

			//Dev versions are compared by BuildTime.
			if (CVIx.ReleaseType == ReleaseType.Development && CVIy.ReleaseType == ReleaseType.Development)
			{
				// Both release types pick this branch. If both are Development, build time decides;
				// otherwise the release types are compared below.
				result = CVIx.BuildTimeUtc.CompareTo(CVIy.BuildTimeUtc);
				if (result != 0)
				{
					return result;
				}
			}
			else
			{
				// Follows the declaration order of ReleaseType, so Development < EarlyAccess < Beta <
				// ReleaseCandidate < Release.
				result = CVIx.ReleaseType.CompareTo(CVIy.ReleaseType);
				if (result != 0)
				{
					return result;
				}

				result = CVIx.ReleaseTypeNumber.CompareTo(CVIy.ReleaseTypeNumber);
				if (result != 0)
				{
					return result;
				}
			}

			return 0;
		}
	}
}
