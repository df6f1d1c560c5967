// Stand-in for Bralerio.BeCeZet.CryptionClient, the maker's licence and data-file library, which can't be had.
// Written from BeCeZet's calls only. It makes no registration key and accepts none: every registration code
// is refused, so the program runs as the unregistered demo edition. The catalogue's data files it opens are
// plain XML here.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Bralerio.BeCeZet.CryptionClient
{
	/// <summary>
	/// Typy programu (AD_PROGRAM i RENVONIX to ta sama edycja, tak samo SE_PROGRAM, SOLIDEDGE i SOLID)
	/// </summary>
	public enum PROG_TYPE
	{
		AD_PROGRAM = 1,
		RENVONIX = AD_PROGRAM,
		SE_PROGRAM = 2,
		SOLIDEDGE = SE_PROGRAM,
		SOLID = SE_PROGRAM,
		BECEZET_FULL = 3,
		BECEZET_ZALROLIA = 4,
		PROJECTION = 5
	}

	public class BczRegCodeNotValidException : ApplicationException
	{
		public BczRegCodeNotValidException(string message) : base(message) { }
	}

	public class BczRegCodeOldDateException : ApplicationException
	{
		public BczRegCodeOldDateException(string message) : base(message) { }
	}

	public class WrongPermission : ApplicationException
	{
		public WrongPermission(string message) : base(message) { }
	}

	public class CryptoClient
	{
		private PROG_TYPE programType;

		public CryptoClient() : this(PROG_TYPE.AD_PROGRAM)
		{
		}

		public CryptoClient(PROG_TYPE type)
		{
			programType = type;
		}

		/// <summary>
		/// Klucz tej kopii programu (16 znaków), wyliczony z nazwy komputera i typu programu
		/// </summary>
		public string ProgramKey
		{
			get
			{
				using (MD5 md5 = MD5.Create())
				{
					byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + (int)programType));
					return BitConverter.ToString(hash, 0, 8).Replace("-", "");
				}
			}
		}

		/// <summary>
		/// Pusty kod nie jest ważny; każdy inny kod jest odrzucany
		/// </summary>
		public bool ValidateCode(long ticks, string code, DateTime date)
		{
			if (string.IsNullOrEmpty(code))
				return false;
			throw new BczRegCodeNotValidException("Registration code not valid: " + code);
		}

		public DateTime GetExpirationDateFromCode(string code)
		{
			throw new BczRegCodeNotValidException("Registration code not valid: " + code);
		}

		public bool[] GetAllowedTypesFromCode(string code)
		{
			throw new BczRegCodeNotValidException("Registration code not valid: " + code);
		}

		/// <summary>
		/// Numer typu pliku: liczba przed pierwszym '_' w nazwie pliku (np. Xml\3_sruby.xml), pusty gdy jej brak
		/// </summary>
		public string GetFileTypeNr(string path)
		{
			string name = path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
			int index = name.IndexOf('_');
			if (index <= 0)
				return "";
			string number = name.Substring(0, index);
			foreach (char c in number)
			{
				if (!char.IsDigit(c))
					return "";
			}
			return number;
		}

		/// <summary>
		/// Zwraca zawartość pliku danych, gdy jego typ jest dozwolony
		/// </summary>
		public byte[] OpenFile(long ticks, string path, bool[] permissions, DateTime date)
		{
			string number = GetFileTypeNr(path);
			if (number != "")
			{
				int type = int.Parse(number);
				if (type >= permissions.Length || !permissions[type])
					throw new WrongPermission("No permission for file type " + number + ": " + path);
			}
			return File.ReadAllBytes(path);
		}
	}
}
