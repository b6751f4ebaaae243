namespace USE55.Common
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Creates COM objects by ProgID and turns lookup or creation failures into exceptions instead
	/// of null results.
	/// </summary>
	public static class ComObjectActivator
	{
		public static object CreateComObject(string progId)
		{
			Type progIdType = Type.GetTypeFromProgID(progId);

			//Make sure type is found
			if (progIdType == null)
			{
				throw new COMException(String.Format("Can't load type of COM object {0}.", progId));
			}

			//Actually create the instance of the specified type
			object tempObject = Activator.CreateInstance(progIdType);

			//Check if it's worked
			if (tempObject == null)
			{
				throw new COMException(String.Format("Can't create COM object {0}.", progId));
			}

			return tempObject;
		}

		/// <summary>
		/// Throws InvalidCastException if the created object does not implement T. The object is
		/// not released in that case.
		/// </summary>
		public static T CreateComObject<T>(string progId) where T : class
		{
			//Create object
			object tempObject = CreateComObject(progId);

			//Check cast
			if (!(tempObject is T))
			{
				throw new InvalidCastException(String.Format("COM object {0} can't be cast as {1}.", progId, typeof(T)));
			}

			return (T)tempObject;
		}
	}
}
