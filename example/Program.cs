using System;
using System.Windows.Forms;

namespace WURDZ
{
	/// <summary>
	/// Opens the high scores form with the path of the high score file given as the one argument.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new HighScores(args[0]));
		}
	}
}
