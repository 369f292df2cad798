namespace SelviZa.CloudWorx.Interface
{
	public class ICwClashFactory : ICwFactory
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.apm();
		}
		/// <summary>
		/// Fixed name string for this factory; other code may look the factory up by this name, so
		/// changing it changes that lookup.
		/// </summary>
		public override string Name 
		{get
		{
			return "Clash";
		}}
	}
}
