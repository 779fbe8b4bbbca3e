/*
 * Maps each Precision level to a fixed Resolution from one of two five-entry tables, which the
 * static constructor fills once and the two lookup methods read.
 */
using System.Collections.Generic;
using System.Linq;

namespace Configuration {
    public static class Resolutions {
        private static readonly List<Resolution> microStepResolutions = new List<Resolution>();
        private static readonly List<Resolution> nativeStepResolutions = new List<Resolution>();

        static Resolutions() {
            // Each row doubles both numbers, so the float is 0.1125 times the integer, e.g. 4.5 =
            // 0.1125 × 40.
            microStepResolutions.Add(new Resolution(Precision.Excellent, 1.125f, 10));
            microStepResolutions.Add(new Resolution(Precision.Good, 2.25f, 20));
            microStepResolutions.Add(new Resolution(Precision.Average, 4.5f, 40));
            microStepResolutions.Add(new Resolution(Precision.BelowAverage, 9f, 80));
            microStepResolutions.Add(new Resolution(Precision.Beasty, 18f, 160));

            // Here the float is 1.8 times the integer in every row, e.g. 9 = 1.8 × 5.
            nativeStepResolutions.Add(new Resolution(Precision.Excellent, 1.8f, 1));
            nativeStepResolutions.Add(new Resolution(Precision.Good, 3.6f, 2));
            nativeStepResolutions.Add(new Resolution(Precision.Average, 5.4f, 3));
            nativeStepResolutions.Add(new Resolution(Precision.BelowAverage, 9f, 5));
            nativeStepResolutions.Add(new Resolution(Precision.Beasty, 18f, 10));
        }

        public static Resolution GetMicroStepResolution(Precision precision) {
            // Returns the first matching entry and throws InvalidOperationException for a level
            // with no entry.
            return microStepResolutions.First(x => x.Precision == precision);
        }

        public static Resolution GetNativeStepResolution(Precision precision) {
            return nativeStepResolutions.First(x => x.Precision == precision);
        }
    }
}
