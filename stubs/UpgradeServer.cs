// Stand-in for the maker's update server, which the program's "check for updates" window asks for the
// newest version. That server can't be had here, so this stand-in knows of no version newer than the one
// installed and answers so.
using System;

namespace HomeFinancing.Help
{
    public static class UpgradeServer
    {
        /// <summary>The newest version known that is newer than installed; null when none is known.</summary>
        public static Version GetNewerVersion(Version installed)
        {
            return null;
        }
    }
}
