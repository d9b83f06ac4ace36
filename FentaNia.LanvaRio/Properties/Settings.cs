/*
 * Typed, per-user settings on top of ApplicationSettingsBase. Values are read from and written to
 * an in-memory store, and are kept until Save is called on the instance.
 */
using System.Configuration;

namespace FentaNia.LanvaRio.Properties
{
    /// <summary>
    /// The user settings the login screens read and write (saved per user by the .NET settings store).
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The only instance in use, wrapped by Synchronized so its property access is thread-safe.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// The string default "0" is converted to int when no saved value exists, so the cast never
        /// sees null.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int UserType
        {
            get { return (int)this["UserType"]; }
            set { this["UserType"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyName
        {
            get { return (string)this["CompanyName"]; }
            set { this["CompanyName"] = value; }
        }

        /// <summary>
        /// "False" is parsed to false when the user has nothing saved.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsAudit
        {
            get { return (bool)this["IsAudit"]; }
            set { this["IsAudit"] = value; }
        }
    }
}
