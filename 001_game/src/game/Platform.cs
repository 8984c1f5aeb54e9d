/*
 * Reports build and platform facts: a fixed bundle identifier and prefix, and store checks that
 * combine the runtime platform with the flag that Init sets.
 */
using UnityEngine;

namespace game
{
    public static class Platform
    {
        public static string BundleIdentifier = "com.lorvonix.guildofheroes";

		public static string BundlePrefix
		{  
			get
			{
				return "android";
			}
		}

        private static bool is_amazon;

        public static bool IsIpad()
        {
            return false;
        }

        /// <summary>
        /// Until this runs, the flag is false, so IsGoogle holds on every Android device.
        /// </summary>
        public static void Init(bool is_amazon_build)
        {
            is_amazon = is_amazon_build;
        }

        public static bool IsiOS()
        {
            return Application.platform == RuntimePlatform.IPhonePlayer;
        }

        public static bool IsAmazon()
        {
            // Off Android, both store checks return false.
            return Application.platform == RuntimePlatform.Android && is_amazon;
        }

        public static bool IsGoogle()
        {
            return Application.platform == RuntimePlatform.Android && !is_amazon;
        }
    }
}
