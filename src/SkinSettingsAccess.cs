/*
 * Loads key/value pairs from a resources file into a static map, then serves string lookups and
 * lazily cached yes/no flags built from them. ReadSettings must run before any flag is read,
 * because each flag stores its first result for good, including false if the map is still empty. A
 * flag is true only when its value is exactly "YES".
 */
using System.Collections;
using System.Collections.Generic;
using System.Resources;

namespace AppFollower {
	class SkinSettingsAccess {

	private static Dictionary<string,string> ResourceMap = new Dictionary<string, string>();

		public static void ReadSettings() {
			var resourceFilePath = "SkinSettings.resources";
			// The path is relative, so it resolves against the process's current working
			// directory.
			using (var reader = new ResourceReader(resourceFilePath)) {
				foreach (DictionaryEntry entry in reader) {
						// Add throws on a duplicate key, so a second ReadSettings call fails on
						// its first entry.
						ResourceMap.Add(entry.Key.ToString(), entry.Value.ToString());
				}
			}
		}
		
		public static string GetResource(string resourceId){
			try {
				return ResourceMap[resourceId];
			}
			catch (KeyNotFoundException x){
				return string.Empty;	
			}
        }

		private static bool? _isCallario = null;
		public static bool IsCallario {
			get {
                // Once set, the cached value ignores any later change to the map.
                if (_isCallario == null) {
					_isCallario = (GetResource("SettingIsCallario") == "YES");
				}
				return (bool)_isCallario;
			}
		}

		private static bool? _isEvritra = null;
		public static bool IsEvritra {
			get {
				if (_isEvritra == null) {
					_isEvritra = (GetResource("SettingIsEvritra") == "YES");
				}
				return (bool)_isEvritra;
			}
		}

		private static bool? _isEvritraMenu = null;
		public static bool IsEvritraMenu {
			get {
                if (_isEvritraMenu == null) {
					_isEvritraMenu = (GetResource("SettingIsEvritraMenu") == "YES");
				}
				return (bool)_isEvritraMenu;
			}
		}

		private static bool? _isTorritix = null;
		public static bool IsTorritix {
			get {
                if (_isTorritix == null) {
					_isTorritix = (GetResource("SettingIsTorritix") == "YES");
				}
				return (bool)_isTorritix;
			}
		}

		private static bool? _isHP = null;
		public static bool IsHP {
			get {
                if (_isHP == null) {
					// True when either the 2016 or 2017 setting is "YES"; the 2018 setting is not
					// counted.
					_isHP = ((GetResource("SettingIsCmit2016") == "YES") || (GetResource("SettingIsCmit2017") == "YES"));
				}
				return (bool)_isHP;
			}
		}

		private static bool? _isHP2016 = null;
		public static bool IsHP2016 {
			get {
				if (_isHP2016 == null) {
					_isHP2016 = (GetResource("SettingIsCmit2016") == "YES");
				}
				return (bool)_isHP2016;
			}
		}

		private static bool? _isHP2017 = null;
		public static bool IsHP2017 {
			get {
				if (_isHP2017 == null) {
					_isHP2017 = (GetResource("SettingIsCmit2017") == "YES");
				}
				return (bool)_isHP2017;
			}
		}

		private static bool? _isHP2018 = null;
		public static bool IsHP2018 {
			get {
				if (_isHP2018 == null) {
					_isHP2018 = (GetResource("SettingIsCmit2018") == "YES");
				}
				return (bool)_isHP2018;
			}
		}

    }

}
