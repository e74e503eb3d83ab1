/*
 * Strongly typed user-scoped settings: each property reads and writes a named entry through the
 * ApplicationSettingsBase indexer and casts the stored object to the property's type. When no user
 * value exists, DefaultSettingValue supplies a string that the settings provider converts to that
 * type. All code shares one synchronized instance through Default, so the SaveOptions page and any
 * other reader see the same values.
 */
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Test_Bulk
{
	/// <summary>
	/// The indexer key in each property must equal the property name, because
	/// ApplicationSettingsBase builds its setting list from the properties; a key with no matching
	/// property throws SettingsPropertyNotFoundException.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
	internal sealed class Settings1 : global::System.Configuration.ApplicationSettingsBase
	{
		/// <summary>
		/// Synchronized wraps the instance so indexer access takes a lock; the static initializer
		/// creates it once, before Default is first read.
		/// </summary>
		private static Settings1 defaultInstance = (Settings1)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings1());

		public static Settings1 Default
		{
			get
			{
				return Settings1.defaultInstance;
			}
		}

		/// <summary>
		/// An int entry defaulting to 0; the getter's unboxing cast needs the stored object to be
		/// exactly an int.
		/// </summary>
		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("0")]
		public int Log
		{
			get
			{
				return (int)this["Log"];
			}
			set
			{
				// Setting through the indexer raises SettingChanging, which a handler can cancel
				// to keep the old value, and then PropertyChanged; the new value stays in memory
				// until Save is called on this instance.
				this["Log"] = value;
			}
		}

		/// <summary>
		/// Holds 0, 1 or 2 as written by the SaveOptions page's three radio buttons; the default 0
		/// checks Dontsave.
		/// </summary>
		[global::System.Configuration.DefaultSettingValue("0")]
		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public int SaveOptions
		{
			get
			{
				return (int)this["SaveOptions"];
			}
			set
			{
				this["SaveOptions"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("")]
		public string LogFile
		{
			get
			{
				// The reference cast returns null rather than throwing when the stored entry is
				// null.
				return (string)this["LogFile"];
			}
			set
			{
				this["LogFile"] = value;
			}
		}

		/// <summary>
		/// Bool defaults are the strings True or False, which the provider parses into bool.
		/// </summary>
		[global::System.Configuration.DefaultSettingValue("True")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool FGenBackup
		{
			get
			{
				return (bool)this["FGenBackup"];
			}
			set
			{
				this["FGenBackup"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("True")]
		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool PGenBackup
		{
			get
			{
				return (bool)this["PGenBackup"];
			}
			set
			{
				this["PGenBackup"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool UPSBackup
		{
			get
			{
				return (bool)this["UPSBackup"];
			}
			set
			{
				this["UPSBackup"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool AskBackup
		{
			get
			{
				return (bool)this["AskBackup"];
			}
			set
			{
				this["AskBackup"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public string BackupFile
		{
			get
			{
				return (string)this["BackupFile"];
			}
			set
			{
				this["BackupFile"] = value;
			}
		}

		/// <summary>
		/// One of four flags that default to false; FileSizeOn, LogCNTFreq and LogCNTInput are the
		/// others.
		/// </summary>
		[global::System.Configuration.DefaultSettingValue("False")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool AutoConnect
		{
			get
			{
				return (bool)this["AutoConnect"];
			}
			set
			{
				this["AutoConnect"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("False")]
		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		public bool FileSizeOn
		{
			get
			{
				return (bool)this["FileSizeOn"];
			}
			set
			{
				this["FileSizeOn"] = value;
			}
		}

		/// <summary>
		/// Typed long with a default of 20000; the setter's long parameter widens an int argument,
		/// so the getter's unboxing cast still matches.
		/// </summary>
		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("20000")]
		public long FileSize
		{
			get
			{
				return (long)this["FileSize"];
			}
			set
			{
				this["FileSize"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("True")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool LogFG
		{
			get
			{
				return (bool)this["LogFG"];
			}
			set
			{
				this["LogFG"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool LogPG
		{
			get
			{
				return (bool)this["LogPG"];
			}
			set
			{
				this["LogPG"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("True")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool LogCNT
		{
			get
			{
				return (bool)this["LogCNT"];
			}
			set
			{
				this["LogCNT"] = value;
			}
		}

		/// <summary>
		/// Defaults to false, unlike the Log flags around it.
		/// </summary>
		[global::System.Configuration.DefaultSettingValue("False")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool LogCNTFreq
		{
			get
			{
				return (bool)this["LogCNTFreq"];
			}
			set
			{
				this["LogCNTFreq"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool LogUPS
		{
			get
			{
				return (bool)this["LogUPS"];
			}
			set
			{
				this["LogUPS"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool LogDW
		{
			get
			{
				return (bool)this["LogDW"];
			}
			set
			{
				this["LogDW"] = value;
			}
		}

		[global::System.Configuration.DefaultSettingValue("True")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool LogDR
		{
			get
			{
				return (bool)this["LogDR"];
			}
			set
			{
				this["LogDR"] = value;
			}
		}

		/// <summary>
		/// Like LogCNTFreq, defaults to false, while the other bool Log flags default to true.
		/// </summary>
		[global::System.Configuration.DefaultSettingValue("False")]
		[global::System.Diagnostics.DebuggerNonUserCode]
		[global::System.Configuration.UserScopedSetting]
		public bool LogCNTInput
		{
			get
			{
				return (bool)this["LogCNTInput"];
			}
			set
			{
				this["LogCNTInput"] = value;
			}
		}
	}
}
