/*
 * Declares an empty class whose only member is a public parameterless constructor.
 */
using SYRAVIK;
namespace SelviZa.CloudWorx.Interface
{
	public class CwUtils
	{
		public CwUtils()
		{
		}
	}
}
