/*
 * Carries one status text string as event data for handlers.
 */
using System;

namespace Messaging
{
	internal class StatusMessageEventArgs : EventArgs
	{
		/// <summary>
		/// Read-only, so it is fixed once the constructor assigns it.
		/// </summary>
		public readonly String Message;

		public StatusMessageEventArgs(String message)
		{
			Message = message;
		}
	}
}
