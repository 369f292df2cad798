namespace SelviZa.CloudWorx.Interface
{
	public class ICwViewFactory : ICwFactory
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.agg();
		}
		/// <summary>
		/// Fixed name string for the view factory.
		/// </summary>
		public override string Name 
		{get
		{
			return "View";
		}}
	}
}
