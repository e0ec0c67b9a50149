namespace BrivaBex
{
	/// <summary>
	/// One instance of T, created the first time it is asked for.
	/// </summary>
	public class SingletonAuto< T > where T : class, new()
	{
		static T _Instance;

		public static T Instance
		{
			get
			{
				if (_Instance == null)
					_Instance = new T();
				return _Instance;
			}
		}
	}
}
