namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Interface to create SmartPick objects
	/// </summary>
	public class ICwSmartPickFactory : ICwFactory
	{
		#region Properties

		/// <summary>
		/// Returns the factory name.
		/// </summary>
		public override string Name { get { return "SmartPick"; } }

        #endregion
    }
}
