/*
 * Tests for the HighScores form: each test writes a temporary score file in the count-then-records
 * format (or writes none), opens the form on that path, shows it, then reads label text by control
 * name. They check that rows fill from the last record upward, that only the first ten records are
 * shown, what clearing and OK do, and that a missing file gives blank rows.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WURDZ.Tests
{
	public class HighScoresTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance per test, so each test gets its own file; File.Delete does
		/// not throw when the file was never written or was already removed.
		/// </summary>
		private readonly string strFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");

		public void Dispose()
		{
			File.Delete(strFileName);
		}

		// Writes the file as the game does: an Int32 count, then a name and a score string per record.
		private void WriteScores(int intCount)
		{
			using (BinaryWriter BinFileWriter = new BinaryWriter(File.Create(strFileName)))
			{
				BinFileWriter.Write(intCount);
				for(int i=1; i<=intCount; i++)
				{
					BinFileWriter.Write("Player" + i);
					// Scores are stored as strings, so i=3 writes "300".
					BinFileWriter.Write((i * 100).ToString());
				}
			}
		}

		private static string Row(Form form, string strLabel, int intRow)
		{
			// The control name joins label and row, so "lblName" and 1 gives "lblName1".
			return form.Controls[strLabel + intRow].Text;
		}

		private static void AssertEveryRowBlank(Form form)
		{
			for(int i=1; i<=10; i++)
			{
				Assert.Equal("", Row(form, "lblName", i));
				Assert.Equal("", Row(form, "lblScore", i));
			}
		}

		[Fact]
		public void ShowsRecordsFromTheBottomUpWithTheLastRecordInTheTopRow()
		{
			WriteScores(3);
			using (HighScores form = new HighScores(strFileName))
			{
				form.Show();
				Assert.Equal("Player3", Row(form, "lblName", 1));
				Assert.Equal("300", Row(form, "lblScore", 1));
				Assert.Equal("Player1", Row(form, "lblName", 3));
				Assert.Equal("100", Row(form, "lblScore", 3));
				Assert.Equal("", Row(form, "lblName", 4));
			}
		}

		[Fact]
		public void ClearScoresDeletesTheFileAndBlanksTheRows()
		{
			WriteScores(10);
			using (HighScores form = new HighScores(strFileName))
			{
				form.Show();
				((Button) form.Controls["btn_ClearHighScores"]).PerformClick();
				Assert.False(File.Exists(strFileName));
				AssertEveryRowBlank(form);
			}
		}

		[Fact]
		public void OKClosesTheForm()
		{
			HighScores form = new HighScores(strFileName);
			form.Show();
			((Button) form.Controls["btn_OK"]).PerformClick();
			// No using block here, because the click is expected to dispose the form itself.
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void ACountOverTenShowsOnlyTheFirstTenRecords()
		{
			WriteScores(12);
			using (HighScores form = new HighScores(strFileName))
			{
				form.Show();
				// Twelve records show Player10 in the top row, so records 11 and 12 are skipped,
				// not the oldest ones.
				Assert.Equal("Player10", Row(form, "lblName", 1));
				Assert.Equal("Player1", Row(form, "lblName", 10));
				Assert.Equal("100", Row(form, "lblScore", 10));
			}
		}

		[Fact]
		public void AMissingFileLeavesEveryRowBlank()
		{
			using (HighScores form = new HighScores(strFileName))
			{
				form.Show();
				AssertEveryRowBlank(form);
			}
		}
	}
}
