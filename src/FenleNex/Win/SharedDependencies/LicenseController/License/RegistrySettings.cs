/*
 * Stores named application settings as values under the current user's SOFTWARE key for one app
 * name. The single shared instance must get Initialize first, which sets the app name and creates
 * the key if it is missing. Each setting name must then be registered with a default through
 * AddSupportedSetting. GetValue and SetValue throw NotSupportedException for any unregistered
 * name. Reads fall back to the registered default when the value is absent, and writes choose the
 * registry value kind from the generic type.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace FenleNex.Win.SharedDependencies.LicenseController.License
{
    internal class RegistrySettings
    {
        #region Private Variables
        /// <summary>
        /// Maps registered setting names to their defaults; only these names can be read or
        /// written.
        /// </summary>
        private Dictionary<string, object> _supportedSettings = new Dictionary<string, object>();
        private static RegistrySettings _registrySettings;
        private string _appName;

        #endregion

        #region Properties

        public static RegistrySettings Instance
        {
            get
            {
                if (_registrySettings == null)
                {
                    _registrySettings = new RegistrySettings();
                }

                return _registrySettings;
            }
        }

        private string _subKey
        {
            get
            {
                // Relative to HKEY_CURRENT_USER; an app name "Foo" gives "SOFTWARE\Foo".
                return "SOFTWARE\\" + _appName;
            }
        }
        private string _registryKey
        {
            get
            {
                // The static Registry.GetValue and SetValue calls need a full path including the
                // hive, such as "HKEY_CURRENT_USER\SOFTWARE\Foo".
                return RegistryConstants.USER_KEY_HKEY + "\\" + _subKey;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Private constructors due to singleton
        /// </summary>
        private RegistrySettings()
        {
        }

        public void Initialize(string appName)
        {
            _appName = appName;
            // The app name must be set before this call, because the subkey path is built from it.
            CreateAppNameKey();
        }

        public void AddSupportedSetting(string name, object defaultValue)
        {
            // Registering a name a second time is ignored, so the first default stays.
            if (!_supportedSettings.ContainsKey(name))
            {
                _supportedSettings.Add(name, defaultValue);
            }
        }

        public T GetValue<T>(string name)
        {
            object defaultValue;
            bool hasKey = _supportedSettings.TryGetValue(name, out defaultValue);

            if (hasKey)
            {
                // The registered default comes back when the named value does not exist under the
                // key.
                object value = Registry.GetValue(_registryKey, name, defaultValue);
                if (typeof(T).IsEnum)
                {
                    // Enums are written as DWORD, so they read back as an integer, and
                    // Enum.ToObject maps that number to the enum member.
                    return (T)Enum.ToObject(typeof(T), value);
                }
                else
                {
                    // Other types are converted from the stored form; for example a DWORD 1 read
                    // as bool gives true.
                    return (T)Convert.ChangeType(value, typeof(T));
                }
            }
            else
            {
                throw new NotSupportedException("Setting " + name + " is not supported.");
            }
        }

        public void SetValue<T>(string name, T value)
        {
            object outputValue;

            bool hasKey = _supportedSettings.TryGetValue(name, out outputValue);

            if (hasKey)
            {
                this.SetRegistryKeyValue<T>(name, value);
            }
            else
            {
                throw new NotSupportedException("Setting " + name + " is not supported.");
            }
        }

        private void SetRegistryKeyValue<T>(string name, T value)
        {
            // Booleans, integers and enums are written as DWORD, strings as String and byte arrays
            // as Binary; any other type throws.
            if (typeof(T).Equals(typeof(Boolean)))
            {
                Registry.SetValue(_registryKey, name, value, RegistryValueKind.DWord);
            }
            else if (typeof(T).Equals(typeof(Int32)))
            {
                Registry.SetValue(_registryKey, name, value, RegistryValueKind.DWord);
            }
            else if (typeof(T).Equals(typeof(String)))
            {
                Registry.SetValue(_registryKey, name, value, RegistryValueKind.String);
            }
            else if (typeof(T).IsEnum)
            {
                Registry.SetValue(_registryKey, name, value, RegistryValueKind.DWord);
            }
            else if (typeof(T).Equals(typeof(Byte[])))
            {
                Registry.SetValue(_registryKey, name, value, RegistryValueKind.Binary);
            }
            else
            {
                throw new NotSupportedException(String.Format("This setting does not support type: {0}", typeof(T)));
            }
        }

        public void DeleteValue(string name)
        {
            // The value's existence is checked first, because RegistryKey.DeleteValue throws when
            // the named value is missing.
            object keyExist = Registry.GetValue(_registryKey, name, null);
            if (keyExist != null)
            {
                // The key is opened writable, since deleting a value needs write access.
                using (var key = Registry.CurrentUser.OpenSubKey(_subKey, true))
                {
                    if (key != null)
                    {
                        key.DeleteValue(name);
                    }
                }
            }
        }

        private void CreateAppNameKey()
        {

            if (Registry.CurrentUser.OpenSubKey(_subKey) == null)
            {
                Registry.CurrentUser.CreateSubKey(_subKey);
            }
        }

        #endregion
    }
}
