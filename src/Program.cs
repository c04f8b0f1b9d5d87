/*
 * Entry point of the application: it calls dVxnTEL19wmpsKW91A.kLjw4iIsCLsZtxc4lksN0j, then asks
 * AppSingle whether a mutex exists for the executable path. If so, it shows a message and exits;
 * otherwise it configures Windows Forms and runs the HomeFinancing.Main form until it closes.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ZalneNex.Utility;
using F1uoICraSOFUMyOs4x;
using Ybm30l4iHWfi8yUS6f;
using MONugGXf5C69g5kDZ0;

namespace HomeFinancing
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点
		/// </summary>
		[ MethodImpl ( MethodImplOptions . NoInlining ) ]
		[STAThread]
		static void Main ( )
		{
			dVxnTEL19wmpsKW91A.kLjw4iIsCLsZtxc4lksN0j();

			if (AppSingle . IsMutextExist ( Application . ExecutablePath ) )
			{
				MessageBox . Show ( string . Format ( myqyWgPRbsQ3LQqWIl . NTadUjWB7X ( 84438 ), HomeFinancing . SysCfg . AppCaption ), myqyWgPRbsQ3LQqWIl . NTadUjWB7X ( 84460 ), MessageBoxButtons . OK, MessageBoxIcon . Asterisk );
				Application . Exit ( );
			}
			else
			{
				Application . EnableVisualStyles ( );
				// This must run before any window is created, so it stays ahead of
				// Application.Run.
				Application . SetCompatibleTextRenderingDefault ( false );
				nNVRTSjQnASnV3bVtv . SUqV6ekz4uaiX ( );
				Application . Run ( new HomeFinancing . Main ( ) );
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static Program()
		{
			// The static constructor runs before Main's body, so this call comes before the
			// matching call in Main.
			Initialize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			dVxnTEL19wmpsKW91A.kLjw4iIsCLsZtxc4lksN0j();
		}
	}
}
