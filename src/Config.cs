/*
 * Loads the static factor from the first line of config.txt next to the assembly, using 0.4 when
 * that line is absent or does not parse as a number.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace BetterAutoCalc{
    public class Config{
        static private float DEFAULT_FACTOR = 0.4f;
        static public float factor;
        static public void Init(){
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "config.txt");
            using(StreamReader sr = new StreamReader(path)){
                string line = sr.ReadLine();
                // Only text after the first space is parsed, so "factor 0.6" gives 0.6; with no
                // space IndexOf returns -1 and the whole line is used.
                line = line == null ? "" : line.Substring(line.IndexOf(' ') + 1);
                if(!float.TryParse(line, NumberStyles.Float, CultureInfo.InvariantCulture, out float result)){
                    factor = DEFAULT_FACTOR;
                }
                else{
                    factor = result;
                }
            }
        }
    }
}
