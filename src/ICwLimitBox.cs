namespace SelviZa.CloudWorx.Interface
{
	/// <summary>
	/// Adds no members of its own; only the interface Id differs from the base clipping.
	/// </summary>
	public class ICwLimitBox : ICwClipping
	{
		/// <summary>
		/// Get the interface Id
		/// </summary>
		public new static int Id()
		{
			return Module1.auz();
		}
	}
}
