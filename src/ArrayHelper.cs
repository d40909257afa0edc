/// <summary>
/// Scans a two-dimensional array's rows for the first one whose cell in the chosen column matches
/// the search term, and returns a copy of that row.
/// </summary>
public static class ArrayHelper
    {
        public static object[] FindInDimensions( this object[,] target,   object searchTerm, int col =  0)
        {
   
            object[] result = null;
            int lower0 = target.GetLowerBound(0);
            int upper0 = target.GetUpperBound(0);

            int lower1 = target.GetLowerBound(1);
            int upper1 = target.GetUpperBound(1);

            for (int i = lower0; i <= upper0; i++) // thats rows
            {
                // Compares string forms, so the number 5 matches the term "5".
                if (System.Convert.ToString(target [i,col]) == searchTerm.ToString())
                {
                    result = new object[upper1 + 1];
                    for (int j = 0; j <= upper1; j++) // thats cols
                    {
                        result[j] = target[i, j];
                    }
                    // Jumps to the last row so the loop ends, meaning the first match wins.
                    i = upper0;
                }
            }
            // Null when no row matches.
            return result;
        }
    }
