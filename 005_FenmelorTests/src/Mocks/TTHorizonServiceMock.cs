/*
 * Serves a fixed list of horizons through GetAllHorizons, exposed as ITTHorizon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenmelor.FrameworkExtensions.Collections.Generic;
using Fenmelor.Model.Administration;
using Fenmelor.Model.Timetabling;
using Fenmelor.Services.Timetabling;
using Moq;

namespace Fenmelor.Tests.Mocks
{
	public static class TTHorizonServiceMock
	{
		private static Random _random = new Random();

		public static Mock<ITTHorizonService> Create(List<TTHorizon> horizons)
		{
			var horizonServiceMock = new Mock<ITTHorizonService>();
			// The lambda reads the list on every call, so horizons added or removed after Create
			// show up in later results.
			horizonServiceMock
				.Setup(s => s.GetAllHorizons())
				.Returns(() => horizons.Cast<ITTHorizon>());

			return horizonServiceMock;
		}
	}
}
