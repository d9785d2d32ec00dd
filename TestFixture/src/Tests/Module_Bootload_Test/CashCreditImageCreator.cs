/*
 * Cuts one module-sized tile out of a whole-display bitmap, selected by module index. The
 * constructor precomputes a map from each index to its top-left pixel, in serpentine order across
 * the module grid. CreateImage looks the index up and crops that rectangle.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using TestFixture.Windows;

namespace TestFixture.Tests.Module_Bootload_Test
{
    public class CashCreditImageCreator
    {
        private Dictionary<int, Point> graph;
        private Size moduleSize = Size.Empty;

        public CashCreditImageCreator(Size moduleSize, Size displaySize)
        {
            this.moduleSize = moduleSize;
            this.graph = GenerateGraph(moduleSize, displaySize);
        }

        public Bitmap CreateImage(Bitmap source, int assemblyIndex, out Point topLeft)
        {
            // An index outside the grid throws KeyNotFoundException from the dictionary lookup.
            topLeft = graph[assemblyIndex];

            Rectangle rectangle = new Rectangle(topLeft, moduleSize);
            using (Bitmap copy = new Bitmap(source))
            {
                return copy.Clone(rectangle, source.PixelFormat);
            }
        }

        /// <summary>
        /// Rows and columns use integer division, so leftover pixels are dropped. Example: 16x16
        /// modules on a 48x32 display give 2 rows of 3. Indices 0, 1, 2 sit at x 0, 16, 32 on y 0,
        /// and indices 3, 4, 5 sit at x 32, 16, 0 on y 16.
        /// </summary>
        private static Dictionary<int, Point> GenerateGraph(Size moduleSize, Size displaySize)
        {
            int moduleRows = displaySize.Height / moduleSize.Height;
            int moduleColumns = displaySize.Width / moduleSize.Width;

            Dictionary<int, Point> graph = new Dictionary<int, Point>();

            int index = 0;
            for (int row = 0; row < moduleRows; row++)
            {
                for (int column = 0; column < moduleColumns; column++)
                {
                    int yPixelTopLeft = moduleSize.Height * row;
                    int xPixelTopLeft = -1;

                    //even numbered rows are left to right by visible module column
                    if (row % 2 == 0)
                    {
                        xPixelTopLeft = moduleSize.Width * column;
                    }
                    //odd numberedrows are right to left by visiblemodule column.
                    else
                    {
                        xPixelTopLeft = moduleSize.Width * (moduleColumns - 1 - column);
                    }

                    graph.Add(index, new Point(xPixelTopLeft, yPixelTopLeft));

                    index++;
                }
            }

            return graph;
        }
    }
}
