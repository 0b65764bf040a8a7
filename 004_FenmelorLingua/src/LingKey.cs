namespace Fenmelor.Lingua
{
	/// <summary>
	/// 
	/// Lingua Key class. A key structure to encapsulate two IDs
	/// 
	/// </summary>
	public class LingKey : System.IEquatable<LingKey>
	{
		private int _ID;
		private int _SubID;
		
		/// <summary>
		/// top level id.
		/// </summary>
		public int Id
		{
			get { return _ID; }
			set { _ID = value; }
		}

		/// <summary>
		/// next level id.
		/// </summary>
		public int SubId
		{
			get { return _SubID; }
			set { _SubID = value; }
		}

		/// <summary>
		/// Constructor constructs the object from two ids
		/// </summary>
		/// <param name="ID">top level id</param>
		/// <param name="SubID">next level id</param>
		public LingKey(int ID, int SubID)
		{
			_ID = ID;
			_SubID = SubID;
		}

		/// <summary>
		/// Overriding it allows the class to be used as a dictionary key.
		/// </summary>
		/// <param name="key">The key to compare it with.</param>
		/// <returns>- true if both ids are equal.<br/>- false otherwise</returns>
		public bool Equals(LingKey key)
		{
			// Throws NullReferenceException when key is null, since no null check precedes the
			// field access; Equals(object) passes null and other types through to this path.
			if ((key._ID == _ID) && (key._SubID == _SubID))
				return true;
			else
				return false;
		}

		/// <inheritdoc />
		public override bool Equals(object obj)
		{
			// The cast throws InvalidCastException for any object that is not a LingKey, instead
			// of returning false.
			return Equals((LingKey) obj);
		}

		/// <inheritdoc />
		/// <summary>
		/// Overriding it allows the class to be used as a dictionary key.
		/// </summary>
		public override int GetHashCode()
		{
			//there should be enough unused bits, either less to the right and/or more to the left,
			//to make XOR leave both IDs sufficiently untouched in the result
			return (_ID ^ _SubID);
		}
	}
}
