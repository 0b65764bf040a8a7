/*
 * Holds connection settings for a server: host, port, HTTPS flag, Mandant, user, password, secret,
 * UUID, application name and receive timeout. Equality is by value over most of these fields.
 */
using System;

namespace Fenmelor.Services.Environment
{
	public sealed class SpielwiesenSettings
	{
		/// <summary>
		/// Version of the settings describing whether we use unencrypted naked passwords or with secret encrypted passwords.
		/// </summary>
		public Int32 Version { get; set; }

		public String Servername { get; set; }
		public Int32 Serverport { get; set; }

		public String Mandant { get; set; }
		public String User { get; set; }
		public String Password { get; set; }

		public String Secret { get; set; }

		public Boolean Https { get; set; }

		public String Uuid { get; set; }

		public String ApplicationName { get; set; }

		public Int32 ReceiveTimeout { get; set; }

		/// <summary>
		/// Every compared string starts as empty, and Version, Serverport and Https start at zero
		/// or false. ApplicationName and ReceiveTimeout are not set here.
		/// </summary>
		public SpielwiesenSettings()
		{
			Version = 0;
			Serverport = 0;
			Https = false;

			Servername = "";
			Mandant = "";
			User = "";
			Password = "";
			Secret = "";
			Uuid = "";
		}

		/// <summary>
		/// Equal when Version, Serverport, Https and the six string fields match by ordinal,
		/// case-sensitive comparison. ApplicationName and ReceiveTimeout are not compared, so
		/// settings that differ only in those count as equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			SpielwiesenSettings y = obj as SpielwiesenSettings;

			// A null argument, or an object that is not a SpielwiesenSettings, gives false.
			if (y == null)
			{
				return false;
			}

			if (y.Version != Version)
				return false;

			if (y.Serverport != Serverport)
				return false;

			if (y.Https != Https)
				return false;

			if (!y.Servername.Equals(Servername))
				return false;

			if (!y.Mandant.Equals(Mandant))
				return false;

			if (!y.User.Equals(User))
				return false;

			if (!y.Password.Equals(Password))
				return false;

			if (!y.Secret.Equals(Secret))
				return false;

			if (!y.Uuid.Equals(Uuid))
				return false;

			return true;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
