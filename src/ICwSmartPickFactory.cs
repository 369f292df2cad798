namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Interface to create SmartPick objects
	/// </summary>
	public class ICwSmartPickFactory : ICwFactory
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.arb();
		}

		#region Properties

		/// <summary>
		/// Returns the factory name.
		/// </summary>
		public override string Name { get { return "SmartPick"; } }

        #endregion
    }
}
