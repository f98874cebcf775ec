namespace NorbeLia
{
	/// <summary>
	/// State shared by the whole module, not by one connection.
	/// </summary>
	internal static class ModuleState
	{
		/// <summary>
		/// Set by CancelAllOperations. Every running operation is to stop once it is set.
		/// </summary>
		internal static volatile bool m_CancelAll;

		internal static void CancelAllOperations()
		{
			m_CancelAll = true;
		}
	}
}
