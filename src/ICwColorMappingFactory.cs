/*
 * Factory type whose Name is always the fixed string "ColorMap" and whose static Id comes from
 * Module1.yt.
 */
using SYRAVIK;
using SelviZa.CloudWorx.Interface;
namespace SelviZa.CloudWorx.Interface
{
	public class ICwColorMappingFactory : ICwFactory
	{
		public static int Id()
		{
			return Module1.yt();
		}

		public override string Name { get { return "ColorMap"; } }
	}
}
