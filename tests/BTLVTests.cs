/*
 * Tests a format of two-character tag, three-digit length and value, and checks that parsing
 * rejects truncated input.
 */
using System;
using Xunit;

namespace Beldeno.PcPosLibrary.Tests {
    public class BTLVTests {
        [Fact]
        public void AddEntryBuildsMessage() {
            BTLV b = new BTLV();
            b.AddEntry("A1", "XYZ");
            b.AddEntry("C3", "");
            // A null value adds no entry, while the empty one above still writes length 000.
            b.AddEntry("N1", null);
            b.AddEntry("D", "7");
            // The one-character tag "D" is padded to " D".
            Assert.Equal("A1003XYZC3000 D0017", b.ToString());
        }

        [Fact]
        public void OpenAndPrintEntries() {
            Assert.Equal("--TAG: [A1] Value: [XYZ]\r\n--TAG: [C3] Value: []\r\n", new BTLV().Open("A1003XYZC3000").Print(""));
        }

        [Fact]
        public void OpenCutShortThrows() {
            // The length field says 5, but only two value characters follow.
            Assert.ThrowsAny<ArgumentException>(() => new BTLV().Open("A1005XY"));
        }
    }
}
