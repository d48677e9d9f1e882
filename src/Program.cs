using System;

namespace Chapter04_01				//*Написать программу, которая удаляет случайную строку и случайный столбец двухмерного массива.

{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Введите кол-во строк массива: ");
            int height = Int32.Parse(Console.ReadLine());

            Console.Write("Введите кол-во столбцов массива: ");
            int length = Int32.Parse(Console.ReadLine());
            Console.WriteLine();

            Random rnd = new Random();

            Console.WriteLine("Исходный массив: ");
            int[,] arr = new int[height, length];
            for (int i = 0; i < height; i++)
            {
                for (int j = 0; j < length; j++)
                {
                    arr[i, j] = rnd.Next(100);

                    Console.Write(arr[i, j] + "\t");
                }
                Console.WriteLine();
            }

            // Random.Next(n) returns 0..n-1, so the row and column picked are always valid
            // zero-based indices.
            int removedRow = rnd.Next(height);
            int removedColumn = rnd.Next(length);

            Console.WriteLine("Массив после удаления " + removedRow + " строки," + removedColumn + " столбца: ");

            int sourceRow = -1, sourceColumn = -1;
            int[,] arr2 = new int[Math.Max(height - 1, 0), Math.Max(length - 1, 0)];

            for (int q = 0; q < height - 1; q++)
            {
                sourceRow++;
                // q is the target row. At the removed row sourceRow advances twice,
                // so the row is skipped. For example, with height 4 and removedRow 1, q = 0, 1, 2 reads
                // sourceRow = 0, 2, 3.
                if (q == removedRow & sourceRow <= height) sourceRow++;

                for (int i = 0; i < length - 1; i++)
                {
                    sourceColumn++;
                    // The same skip applies to columns: at target column i == removedColumn, sourceColumn jumps
                    // past the removed source column.
                    if (i == removedColumn & sourceColumn <= length) sourceColumn++;
                    arr2[q, i] = arr[sourceRow, sourceColumn];
                }
                // This resets sourceColumn so the next row starts again at source column 0 after the first
                // increment.
                sourceColumn = -1;
            }


            for (int i = 0; i < height - 1; i++)
            {
                for (int j = 0; j < length - 1; j++)
                {
                    Console.Write(arr2[i, j] + "\t");
                }
                Console.WriteLine();
            }

            Console.ReadLine();
        }
    }
}
