// Plain stand-in for the Spine runtime, a renderer: nothing is drawn, the animation set is printed.
using System;

namespace Spine.Unity
{
	public class SkeletonAnimation
	{
		public bool loop;
		public string AnimationName { set => Console.WriteLine(value + (loop ? " loop" : " once")); }
	}
}
