// Stand-in for Boo's runtime, which UnityScript code calls; no registry here serves it.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static string op_Addition(string left, string right)
		{
			return left + right;
		}
	}
}
