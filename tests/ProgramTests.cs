/*
 * xUnit tests that feed typed lines to the program's entry point through redirected console
 * streams and compare the printed grid with a number spiral.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Chapter04_02
{
	public class ProgramTests
	{
		// Runs Main as the program does: the typed lines in, the printed grid out.
		static string Run(string typed)
		{
			StringWriter output = new StringWriter();
			Console.SetIn(new StringReader(typed));
			Console.SetOut(output);
			Assembly.Load("Program").EntryPoint.Invoke(null, new object[] { new string[0] });
			string printed = output.ToString();
			// Drops everything printed before the first '1', so the result starts at the grid.
			return printed.Substring(printed.IndexOf('1'));
		}

		[Fact]
		public void PrintsClockwiseSpiral()
		{
			// Typing 3 then 4 gives three rows of four cells, with a tab after each cell.
			Assert.Equal("1\t2\t3\t4\t\n10\t11\t12\t5\t\n9\t8\t7\t6\t\n", Run("3\n4\n"));
		}

		[Theory]
		[InlineData("1\n3\n", "1\t2\t3\t\n")]
		[InlineData("3\n1\n", "1\t\n2\t\n3\t\n")]
		public void FillsSingleRowOrColumn(string typed, string grid)
		{
			Assert.Equal(grid, Run(typed));
		}
	}
}
