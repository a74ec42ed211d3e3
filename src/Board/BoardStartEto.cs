/*
 * Event payload with a process id and window handle; the constructor sets Retain to true.
 */
using Ralnebex.EventBus;
using System;

namespace Ralnebex.Board
{
	public class BoardStartEto : EtoBase
	{
		public int ProcessId { get; set; }

		public IntPtr Handle { get; set; }

		public BoardStartEto()
		{
			Retain = true;
		}
	}
}
