using System.Windows.Forms;

namespace DeviceApiSample.Sources
{
	/// <summary>
	/// Reports a failed device call, naming the page that made it.
	/// </summary>
	public class ErrorResult
	{
		public static void FuncError(string name)
		{
			MessageBox.Show(name + " failed", name);
		}
	}
}
