/*
 * Defines two team-kind constants, PVE_TEAM as 1 and PVP_TEAM as 2, for callers to compare
 * against; the class keeps no instance state and its constructor does nothing.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MimeTec.Dragon
{
	public class BattleTeam
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BattleTeam()
		{
		}

		public const int PVE_TEAM = 1;

		public const int PVP_TEAM = 2;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Forward(object target)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsAvailable()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSupported()
		{
			return true;
		}
	}
}
