/*
 * Holds executable file names and a mutex name format whose {0} slot takes one String.Format
 * argument.
 */
namespace Ralnebex
{
	public static class RalnebexConsts
	{
		public const string RalnebexUserExeName = "RalnebexUser.exe";

		public const string RalnebexBoardExeName = "RalnebexWhiteboard.exe";

		public const string RalnebexLauncherExeName = "RalnebexLauncher.exe";

		public const string ApplicationTypeMutexFormat = "{0}-b3f56cd8";
	}
}
