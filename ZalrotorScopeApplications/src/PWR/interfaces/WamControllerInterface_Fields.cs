/*
 * Holds sbyte codes for waveform sources: channels run from 15 to 18, references from 22 to 25 and
 * math from 26 to 29.
 */
using System.Runtime.Remoting;
using beltara.apps.dso.proxies;
namespace Zalrotor.Scope.Applications.PWR.interfaces
{
	/// <summary>
	/// Summary description for WamControllerInterface.
	/// </summary>
	public struct WamControllerInterface_Fields
	{
		public static readonly sbyte CH1 = 15;
		public static readonly sbyte CH2 = 16;
		public static readonly sbyte CH3 = 17;
		public static readonly sbyte CH4 = 18;
		/// <summary>
		/// The codes jump from 18 to 22 here, so the twelve sources do not form one unbroken run.
		/// </summary>
		public static readonly sbyte REF1 = 22;
		public static readonly sbyte REF2 = 23;
		public static readonly sbyte REF3 = 24;
		public static readonly sbyte REF4 = 25;
		public static readonly sbyte MATH1 = 26;
		public static readonly sbyte MATH2 = 27;
		public static readonly sbyte MATH3 = 28;
		public static readonly sbyte MATH4 = 29;
	}
}
