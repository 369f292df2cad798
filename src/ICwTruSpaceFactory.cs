/*
 * Factory type whose Name is always "TruSpace"; static Id comes from Module1.avs.
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwTruSpaceFactory : ICwFactory
	{
		public static int Id()
		{
			return Module1.avs();
		}

		public override string Name { get { return "TruSpace"; } }
	}
}
