/*
 * Shows up to ten name and score pairs read from a binary file whose path is given to the
 * constructor, and lets the user delete that file. On Load, DisplayHighScores pairs ten name
 * labels with ten score labels by row. It reads a count followed by name and score strings and
 * writes them into the rows, from the bottom of the filled range upward. The Clear button deletes
 * the file and calls the same method, which then takes its missing-file branch and blanks every
 * row.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace WURDZ
{
	/// <summary>
	/// Summary description for HighScores.
	/// </summary>
	public class HighScores : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName1;
		private System.Windows.Forms.Label lblScore1;
		private System.Windows.Forms.Label lblScore2;
		private System.Windows.Forms.Label lblName2;
		private System.Windows.Forms.Label lblScore3;
		private System.Windows.Forms.Label lblName3;
		private System.Windows.Forms.Label lblScore4;
		private System.Windows.Forms.Label lblName4;
		private System.Windows.Forms.Label lblScore5;
		private System.Windows.Forms.Label lblName5;
		private System.Windows.Forms.Label lblScore10;
		private System.Windows.Forms.Label lblName10;
		private System.Windows.Forms.Label lblScore9;
		private System.Windows.Forms.Label lblName9;
		private System.Windows.Forms.Label lblScore8;
		private System.Windows.Forms.Label lblName8;
		private System.Windows.Forms.Label lblScore7;
		private System.Windows.Forms.Label lblName7;
		private System.Windows.Forms.Label lblScore6;
		private System.Windows.Forms.Label lblName6;

		/// <summary>
		/// Path set once in the constructor and read by both DisplayHighScores and the Clear
		/// handler; nothing here changes it.
		/// </summary>
		private string  strFileName;
		private System.Windows.Forms.Button btn_ClearHighScores;
		private System.Windows.Forms.Button btn_OK;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public HighScores(string strHSFileName)
		{
			// Creates the labels before Load fires, so DisplayHighScores finds them all in place.
			InitializeComponent();
			//
			// Set up the local variable named "strFileName to hold the name of the file containing high scores.
			//
			strFileName = strHSFileName;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblName1 = new System.Windows.Forms.Label();
			this.lblScore1 = new System.Windows.Forms.Label();
			this.lblScore2 = new System.Windows.Forms.Label();
			this.lblName2 = new System.Windows.Forms.Label();
			this.lblScore3 = new System.Windows.Forms.Label();
			this.lblName3 = new System.Windows.Forms.Label();
			this.lblScore4 = new System.Windows.Forms.Label();
			this.lblName4 = new System.Windows.Forms.Label();
			this.lblScore5 = new System.Windows.Forms.Label();
			this.lblName5 = new System.Windows.Forms.Label();
			this.lblScore10 = new System.Windows.Forms.Label();
			this.lblName10 = new System.Windows.Forms.Label();
			this.lblScore9 = new System.Windows.Forms.Label();
			this.lblName9 = new System.Windows.Forms.Label();
			this.lblScore8 = new System.Windows.Forms.Label();
			this.lblName8 = new System.Windows.Forms.Label();
			this.lblScore7 = new System.Windows.Forms.Label();
			this.lblName7 = new System.Windows.Forms.Label();
			this.lblScore6 = new System.Windows.Forms.Label();
			this.lblName6 = new System.Windows.Forms.Label();
			this.btn_ClearHighScores = new System.Windows.Forms.Button();
			this.btn_OK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblName1
			// 
			this.lblName1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName1.ForeColor = System.Drawing.Color.Crimson;
			this.lblName1.Location = new System.Drawing.Point(75, 36);
			this.lblName1.Name = "lblName1";
			this.lblName1.Size = new System.Drawing.Size(200, 32);
			this.lblName1.TabIndex = 0;
			this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore1
			// 
			this.lblScore1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore1.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore1.Location = new System.Drawing.Point(304, 36);
			this.lblScore1.Name = "lblScore1";
			this.lblScore1.Size = new System.Drawing.Size(136, 32);
			this.lblScore1.TabIndex = 1;
			this.lblScore1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore2
			// 
			this.lblScore2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore2.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore2.Location = new System.Drawing.Point(304, 68);
			this.lblScore2.Name = "lblScore2";
			this.lblScore2.Size = new System.Drawing.Size(136, 32);
			this.lblScore2.TabIndex = 3;
			this.lblScore2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName2
			// 
			this.lblName2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName2.ForeColor = System.Drawing.Color.Crimson;
			this.lblName2.Location = new System.Drawing.Point(75, 68);
			this.lblName2.Name = "lblName2";
			this.lblName2.Size = new System.Drawing.Size(200, 32);
			this.lblName2.TabIndex = 2;
			this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore3
			// 
			this.lblScore3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore3.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore3.Location = new System.Drawing.Point(304, 100);
			this.lblScore3.Name = "lblScore3";
			this.lblScore3.Size = new System.Drawing.Size(136, 32);
			this.lblScore3.TabIndex = 5;
			this.lblScore3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName3
			// 
			this.lblName3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName3.ForeColor = System.Drawing.Color.Crimson;
			this.lblName3.Location = new System.Drawing.Point(75, 100);
			this.lblName3.Name = "lblName3";
			this.lblName3.Size = new System.Drawing.Size(200, 32);
			this.lblName3.TabIndex = 4;
			this.lblName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore4
			// 
			this.lblScore4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore4.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore4.Location = new System.Drawing.Point(304, 132);
			this.lblScore4.Name = "lblScore4";
			this.lblScore4.Size = new System.Drawing.Size(136, 32);
			this.lblScore4.TabIndex = 7;
			this.lblScore4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName4
			// 
			this.lblName4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName4.ForeColor = System.Drawing.Color.Crimson;
			this.lblName4.Location = new System.Drawing.Point(75, 132);
			this.lblName4.Name = "lblName4";
			this.lblName4.Size = new System.Drawing.Size(200, 32);
			this.lblName4.TabIndex = 6;
			this.lblName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore5
			// 
			this.lblScore5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore5.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore5.Location = new System.Drawing.Point(304, 164);
			this.lblScore5.Name = "lblScore5";
			this.lblScore5.Size = new System.Drawing.Size(136, 32);
			this.lblScore5.TabIndex = 9;
			this.lblScore5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName5
			// 
			this.lblName5.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName5.ForeColor = System.Drawing.Color.Crimson;
			this.lblName5.Location = new System.Drawing.Point(75, 164);
			this.lblName5.Name = "lblName5";
			this.lblName5.Size = new System.Drawing.Size(200, 32);
			this.lblName5.TabIndex = 8;
			this.lblName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore10
			// 
			this.lblScore10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore10.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore10.Location = new System.Drawing.Point(304, 324);
			this.lblScore10.Name = "lblScore10";
			this.lblScore10.Size = new System.Drawing.Size(136, 32);
			this.lblScore10.TabIndex = 19;
			this.lblScore10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName10
			// 
			this.lblName10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName10.ForeColor = System.Drawing.Color.Crimson;
			this.lblName10.Location = new System.Drawing.Point(75, 324);
			this.lblName10.Name = "lblName10";
			this.lblName10.Size = new System.Drawing.Size(200, 32);
			this.lblName10.TabIndex = 18;
			this.lblName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore9
			// 
			this.lblScore9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore9.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore9.Location = new System.Drawing.Point(304, 292);
			this.lblScore9.Name = "lblScore9";
			this.lblScore9.Size = new System.Drawing.Size(136, 32);
			this.lblScore9.TabIndex = 17;
			this.lblScore9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName9
			// 
			this.lblName9.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName9.ForeColor = System.Drawing.Color.Crimson;
			this.lblName9.Location = new System.Drawing.Point(75, 292);
			this.lblName9.Name = "lblName9";
			this.lblName9.Size = new System.Drawing.Size(200, 32);
			this.lblName9.TabIndex = 16;
			this.lblName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore8
			// 
			this.lblScore8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore8.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore8.Location = new System.Drawing.Point(304, 260);
			this.lblScore8.Name = "lblScore8";
			this.lblScore8.Size = new System.Drawing.Size(136, 32);
			this.lblScore8.TabIndex = 15;
			this.lblScore8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName8
			// 
			this.lblName8.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName8.ForeColor = System.Drawing.Color.Crimson;
			this.lblName8.Location = new System.Drawing.Point(75, 260);
			this.lblName8.Name = "lblName8";
			this.lblName8.Size = new System.Drawing.Size(200, 32);
			this.lblName8.TabIndex = 14;
			this.lblName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore7
			// 
			this.lblScore7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore7.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore7.Location = new System.Drawing.Point(304, 228);
			this.lblScore7.Name = "lblScore7";
			this.lblScore7.Size = new System.Drawing.Size(136, 32);
			this.lblScore7.TabIndex = 13;
			this.lblScore7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName7
			// 
			this.lblName7.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName7.ForeColor = System.Drawing.Color.Crimson;
			this.lblName7.Location = new System.Drawing.Point(75, 228);
			this.lblName7.Name = "lblName7";
			this.lblName7.Size = new System.Drawing.Size(200, 32);
			this.lblName7.TabIndex = 12;
			this.lblName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblScore6
			// 
			this.lblScore6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblScore6.ForeColor = System.Drawing.Color.Crimson;
			this.lblScore6.Location = new System.Drawing.Point(304, 196);
			this.lblScore6.Name = "lblScore6";
			this.lblScore6.Size = new System.Drawing.Size(136, 32);
			this.lblScore6.TabIndex = 11;
			this.lblScore6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblName6
			// 
			this.lblName6.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblName6.ForeColor = System.Drawing.Color.Crimson;
			this.lblName6.Location = new System.Drawing.Point(75, 196);
			this.lblName6.Name = "lblName6";
			this.lblName6.Size = new System.Drawing.Size(200, 32);
			this.lblName6.TabIndex = 10;
			this.lblName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_ClearHighScores
			// 
			this.btn_ClearHighScores.BackColor = System.Drawing.Color.PeachPuff;
			this.btn_ClearHighScores.Location = new System.Drawing.Point(161, 392);
			this.btn_ClearHighScores.Name = "btn_ClearHighScores";
			this.btn_ClearHighScores.Size = new System.Drawing.Size(88, 40);
			this.btn_ClearHighScores.TabIndex = 20;
			this.btn_ClearHighScores.Text = "&Clear Scores";
			this.btn_ClearHighScores.Click += new System.EventHandler(this.btn_ClearHighScores_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.BackColor = System.Drawing.Color.PeachPuff;
			this.btn_OK.Location = new System.Drawing.Point(265, 392);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(88, 40);
			this.btn_OK.TabIndex = 21;
			this.btn_OK.Text = "&OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// HighScores
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.SpringGreen;
			this.ClientSize = new System.Drawing.Size(514, 456);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_ClearHighScores);
			this.Controls.Add(this.lblScore10);
			this.Controls.Add(this.lblName10);
			this.Controls.Add(this.lblScore9);
			this.Controls.Add(this.lblName9);
			this.Controls.Add(this.lblScore8);
			this.Controls.Add(this.lblName8);
			this.Controls.Add(this.lblScore7);
			this.Controls.Add(this.lblName7);
			this.Controls.Add(this.lblScore6);
			this.Controls.Add(this.lblName6);
			this.Controls.Add(this.lblScore5);
			this.Controls.Add(this.lblName5);
			this.Controls.Add(this.lblScore4);
			this.Controls.Add(this.lblName4);
			this.Controls.Add(this.lblScore3);
			this.Controls.Add(this.lblName3);
			this.Controls.Add(this.lblScore2);
			this.Controls.Add(this.lblName2);
			this.Controls.Add(this.lblScore1);
			this.Controls.Add(this.lblName1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "HighScores";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WURDZ HALL of FAME!";
			this.Load += new System.EventHandler(this.HighScores_Load);
			this.ResumeLayout(false);
		}
		#endregion

		// method handles Load event of HighScores form
		private void HighScores_Load(object sender, System.EventArgs e)
		{
			// display high scores
			DisplayHighScores();
		}

		//
		// Display High Scores
		//
		private void DisplayHighScores()
		{
			//
			// set up an array list of lables for names
			//
			ArrayList NamesList = new ArrayList(10);
			// Position i in this list holds the label for row i+1. The read loop indexes both
			// lists with the same position, so the two lists must keep the same row order.
			NamesList.Add(lblName1);
			NamesList.Add(lblName2);
			NamesList.Add(lblName3);
			NamesList.Add(lblName4);
			NamesList.Add(lblName5);
			NamesList.Add(lblName6);
			NamesList.Add(lblName7);
			NamesList.Add(lblName8);
			NamesList.Add(lblName9);
			NamesList.Add(lblName10);
			//
			// set up an array list for labels for scores
			//
			ArrayList ScoresList = new ArrayList(10);
			ScoresList.Add(lblScore1);
			ScoresList.Add(lblScore2);
			ScoresList.Add(lblScore3);
			ScoresList.Add(lblScore4);
			ScoresList.Add(lblScore5);
			ScoresList.Add(lblScore6);
			ScoresList.Add(lblScore7);
			ScoresList.Add(lblScore8);
			ScoresList.Add(lblScore9);
			ScoresList.Add(lblScore10);
			//
			// if file doesn't exist, then get outta dodge!
			//
			if(!File.Exists(strFileName))
			{
				// Blanking here matters after Clear, when the labels still hold text from the
				// previous display.
				foreach(Label lblName in NamesList)
				{
					lblName.Text = "";
				}
				foreach(Label lblScore in ScoresList)
				{
					lblScore.Text = "";	
				}
				return;
			}
			//
			// open the file to read in the high scores
			//
			FileStream BinFileStream = File.Open(strFileName, FileMode.Open);
			BinaryReader BinFileReader = new BinaryReader(BinFileStream);
			// File layout: an Int32 count, then that many records of two length-prefixed strings,
			// name first and score second.
			int inthsCount = BinFileReader.ReadInt32();
			//
			// only take out ten high scores max
			//
			if(inthsCount > 10)
			{
				// Only the first ten records are read; any records after them stay unread.
				inthsCount = 10;
			}
			//
			// read the high scores into the array lists to display
			//
			for(int i=1; i<= inthsCount; i++)
			{
				string strTempName;
				int intTempScore;
				strTempName = BinFileReader.ReadString();
				// Scores are stored as text; a non-numeric value makes Convert.ToInt32 throw.
				intTempScore = Convert.ToInt32(BinFileReader.ReadString());
				Label DisplayLabel;
				// Fills rows in reverse file order: with a count of 3, i=1 writes row 3, i=2
				// writes row 2 and i=3 writes row 1. Rows past the count keep their current text.
				// A count of zero or less reads no records.
				DisplayLabel = (Label) NamesList[inthsCount-i];
				DisplayLabel.Text = strTempName;
				DisplayLabel = (Label) ScoresList[inthsCount-i];
				DisplayLabel.Text = intTempScore.ToString();
			}
			BinFileReader.Close();
		}

		// method handles Click event of Clear Scores button
		private void btn_ClearHighScores_Click(object sender, System.EventArgs e)
		{
			// delete high score files and redisplay to make blank highscores
			File.Delete(strFileName);
			// File.Delete does not throw when the file is already missing, so a repeated click
			// still reaches the redisplay.
			DisplayHighScores();
		}

		// method handles Click event of button to close the highscores screen
		private void btn_OK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
