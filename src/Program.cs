/*
 * Reads a row count and a column count, fills the array clockwise in a spiral with 1 up to rows
 * times columns, and prints it tab-separated. Zero marks an unfilled cell: fixed loops fill the
 * outer ring first, then an inner walk turns at each non-zero neighbour.
 */
using System;

namespace Chapter04_02
{
	class Program
	{
		static void Main(string[] args)
		{
			Console.Write("Введите кол-во строк массива: ");
			int RowsQuantity = int.Parse(Console.ReadLine());
			Console.Write("Введите кол-во столбцов массива: ");
			int ColumnsQuantity = int.Parse(Console.ReadLine());

			int[,] mass = new int[RowsQuantity, ColumnsQuantity];
			int counter = 0;
			int i = 0;
			int j = 0;
			// Leaves j equal to ColumnsQuantity, so j - 1 is the last column; for 3x4 the top row
			// gets 1..4 and the right column gets 5, 6.
			for (j = 0; j < ColumnsQuantity; j++)
				mass[i, j] = counter += 1;
			for (i = 1; i < RowsQuantity; i++)
				mass[i, j - 1] = counter += 1;
			// Steps j back to the column left of the corner, so for 3x4 the bottom row gets 7, 8,
			// 9.
			j -= 2;
			if (RowsQuantity > 1)
				for (; j > -1; j--)
					mass[i - 1, j] = counter += 1;
			// The row-0 cell is already filled, so the loop stops at 1; for 3x4 this writes 10 at
			// (1,0).
			i -= 2;
			if (ColumnsQuantity > 1)
				for (; i > 0; i--)
					mass[i, j + 1] = counter += 1;
			i = 1;
			j = 0;

			// Starting at (1,0), each loop moves one way while the neighbour is still zero. Filled
			// ring cells stop it before an index leaves the array, and for 3x4 row 1 gets 11, 12.
			while (counter < RowsQuantity * ColumnsQuantity)
			{
				while (mass[i, j + 1] == 0)
				{
					mass[i, j + 1] = counter += 1;
					j++;
				}
				while (mass[i + 1, j] == 0)
				{
					mass[i + 1, j] = counter += 1;
					i++;
				}
				while (mass[i, j - 1] == 0)
				{
					mass[i, j - 1] = counter += 1;
					j--;
				}
				while (mass[i - 1, j] == 0)
				{
					mass[i - 1, j] = counter += 1;
					i--;
				}
			}
			for (i = 0; i < RowsQuantity; i++)
			{
				for (j = 0; j < ColumnsQuantity; j++)
					if (mass[i, j] == 0)
						mass[i, j] = counter += 1;
			}

			Console.WriteLine();
			Console.WriteLine("Массив заполненный змейкой:");
			Console.WriteLine();
			for (i = 0; i < RowsQuantity; i++)
			{
				for (j = 0; j < ColumnsQuantity; j++)
					Console.Write(mass[i, j] + "\t");
				Console.WriteLine();
			}
			// Waits for Enter so the printed array stays visible.
			Console.ReadLine();
		}
	}
}
