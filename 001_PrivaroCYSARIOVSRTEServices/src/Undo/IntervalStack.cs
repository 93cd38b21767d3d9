using System.Collections;
using RosePackage;
using RTE;

namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	internal class IntervalStack : Stack
	{
		internal IntervalStack() {}

		public override void Clear() 
		{
			// Flushes every interval so that its resources are released before the stack is
			// emptied.
			foreach (Interval intervalices in this) {
				intervalices.Flush();
			}
			base.Clear();
		}

		/// <summary>
		/// These hide the base Stack members, so calls through a Stack reference skip the casts.
		/// </summary>
		public Interval Pop() {return (Interval)base.Pop();}
		public void Push(Interval interval) { base.Push(interval); }
		public Interval Top() {return (Interval)Peek();}

		/// <summary>
		/// Flushes the intervals up to intervalId, which lie at the bottom of the stack.
		/// </summary>
		public void FlushThrough(int intervalId)
		{
			object[] frames = ToArray();
			base.Clear();
			for (int i = frames.Length - 1; i >= 0; i--)
			{
				Interval frame = (Interval)frames[i];
				if (frame.IntervalId <= intervalId) frame.Flush(); else base.Push(frame);
			}
		}
	}

}
