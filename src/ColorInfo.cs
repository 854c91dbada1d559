/*
 * Converts colors between 0–255 RGB channels and HSV, with hue in whole degrees and saturation and
 * value in whole percent. Every result is rounded to the nearest integer by adding 0.5 before the
 * cast. Both methods keep no state and always return true. ColorData holds one static set of such
 * values that the whole process shares.
 */
using System;

namespace StampSeal
{
    class ColorInfo
    {
        public static bool RGB2HSV(int ColorR, int ColorG, int ColorB, out int Hue, out int Saturation, out int Value)
        {
            double normMaxR = ColorR / 255.0;
            double normMaxG = ColorG / 255.0;
            double normMaxB = ColorB / 255.0;
            double max = Math.Max(Math.Max(normMaxR, normMaxG), normMaxB);
            double min = Math.Min(Math.Min(normMaxR, normMaxG), normMaxB);
            // Equal channels, which covers every gray including black, have no defined hue.
            // Handling them here also keeps a zero max - min and a zero max out of the divisions
            // below.
            if ((max - min) == 0)
            {
                Hue = 0;
                Saturation = 0;
            }
            else
            {
                int tempHue = 0;
                // Ties go to the first matching branch, so (255,0,255) takes the red branch:
                // floor(-60+0.5) = -60, which wraps to 300.
                if (max == normMaxR)
                {
                    // Only this branch can produce a negative hue. Floor rounds negative values
                    // correctly where a cast would truncate toward zero: (255,0,128) gives
                    // floor(-30.12+0.5) = -30, which wraps to 330.
                    tempHue = (int)Math.Floor(60.0 * ((normMaxG - normMaxB) / (max - min)) + 0 + 0.5);
                }
                else if (max == normMaxG)
                {
                    tempHue = (int)(60.0 * ((normMaxB - normMaxR) / (max - min)) + 120 + 0.5);
                }
                else if (max == normMaxB)
                {
                    tempHue = (int)(60.0 * ((normMaxR - normMaxG) / (max - min)) + 240 + 0.5);
                }
                if (tempHue < 0)
                {
                    tempHue += 360;
                }
                Hue = tempHue;
                // Example (0,128,0): max is 0.502 and min is 0, giving Hue 120, Saturation 100 and
                // Value 50.
                Saturation = (int)(((max - min) / max) * 100.0 + 0.5);
            }
            Value = (int)(max * 100 + 0.5);
            return true;
        }
        public static bool HSV2RGB(int Hue, int Saturation, int Value, out int ColorR, out int ColorG, out int ColorB)
        {
            // Zero saturation is a gray with all channels equal; Value 50 gives 127.5+0.5, which
            // the cast turns into 128.
            if (Saturation == 0)
            {
                ColorR = (int)(Value * 255 / 100.0 + 0.5);
                ColorG = (int)(Value * 255 / 100.0 + 0.5);
                ColorB = (int)(Value * 255 / 100.0 + 0.5);
            }
            else
            {
                double tempHue = Hue;
                double tempSaturation = Saturation / 100.0;
                double tempBrightness = Value / 100.0;
                double tempC = tempBrightness * tempSaturation;
                // C is the chroma, H is the hue in 60-degree sectors, and X is the middle
                // component. For Hue 120, S 100 and V 50, this gives C 0.5, H 2 and X 0, so the
                // third sector yields (0, 0.5, 0).
                double tempH = tempHue / 60.0;
                double tempX = tempC * (1.0 - Math.Abs(tempH % 2 - 1));
                double tempR;
                double tempG;
                double tempB;
                if (0 <= tempH && tempH < 1)
                {
                    tempR = tempC;
                    tempG = tempX;
                    tempB = 0;
                }
                else if (1 <= tempH && tempH < 2)
                {
                    tempR = tempX;
                    tempG = tempC;
                    tempB = 0;
                }
                else if (2 <= tempH && tempH < 3)
                {
                    tempR = 0;
                    tempG = tempC;
                    tempB = tempX;
                }
                else if (3 <= tempH && tempH < 4)
                {
                    tempR = 0;
                    tempG = tempX;
                    tempB = tempC;
                }
                else if (4 <= tempH && tempH < 5)
                {
                    tempR = tempX;
                    tempG = 0;
                    tempB = tempC;
                }
                else if (5 <= tempH && tempH < 6)
                {
                    tempR = tempC;
                    tempG = 0;
                    tempB = tempX;
                }
                else
                {
                    // A hue outside 0 up to just under 360 lands here, so all three channels end
                    // up equal to m.
                    tempR = 0;
                    tempG = 0;
                    tempB = 0;
                }
                // m raises every channel so the largest one equals Value. In the example m is 0,
                // so G becomes 128, which matches the RGB2HSV example.
                double tempM = tempBrightness - tempC;
                ColorR = (int)((tempR + tempM) * 255.0 + 0.5);
                ColorG = (int)((tempG + tempM) * 255.0 + 0.5);
                ColorB = (int)((tempB + tempM) * 255.0 + 0.5);
            }
            return true;
        }
        /// <summary>
        /// The properties are static, so every use shares one set of values rather than each object
        /// having its own.
        /// </summary>
        public class ColorData
        {
            public static int Hue { get; set; }
            public static int Saturation { get; set; }
            public static int Value { get; set; }
            public static int ColorR { get; set; }
            public static int ColorG { get; set; }
            public static int ColorB { get; set; }
        }
    }
}
