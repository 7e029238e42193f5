/*
 * Event data that carries one imitation, which is null when generation found no result.
 */
using System;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.SmartSearch.Core
{
	public class ImitationEventArgs : EventArgs
	{
		public Imitation Imitation { get; private set; }

		public ImitationEventArgs(Imitation imitation)
		{
			Imitation = imitation;
		}
	}
}
