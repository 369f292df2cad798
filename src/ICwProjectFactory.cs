namespace SelviZa.CloudWorx.Interface
{
	public class ICwProjectFactory : ICwFactory
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.ard();
		}
		/// <summary>
		/// Fixed name string for the project factory.
		/// </summary>
		public override string Name 
		{get
		{
			return "Project";
		}}
	}
}
