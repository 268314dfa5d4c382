/*
 * Builds and parses a flat tag-length-value string in which each entry is a two-character tag, a
 * three-digit zero-padded length, then the value. AddEntry appends to both the encoded text and
 * the child list, while Open only fills the child list.
 */
using System.Collections.Generic;


namespace Beldeno.PcPosLibrary {
    public class BTLV {
        public List<BTLV> children = new List<BTLV>();
        public string Tag = "";
        public string Value = "";
        private string Data = "";

        public void AddEntry(string Tag, string Value) {
            if (Value == null) return;
            // For example, tag "A" with value "xyz" appends " A003xyz".
            Data = Data + Tag.PadLeft(2, ' ') + Value.Length.ToString().PadLeft(3, '0') + Value;
            children.Add(new BTLV() { Tag = Tag, Value = Value });
        }

        public BTLV Open(string d) {
            while (d.Length > 0) {
                BTLV x = new BTLV();
                x.Tag = d.Substring(0, 2);
                int len = int.Parse(d.Substring(2, 3));
                if (len > 0) x.Value = d.Substring(5, len);
                // Drops the parsed entry so the loop reads the next one.
                d = d.Substring(5 + len, d.Length - 5 - len);
                children.Add(x);
            }

            return this;
        }

        public string Print(string indent)
        {
            string r = "";
            if (children.Count == 0) {
                return indent + "TAG: [" + Tag + "] Value: [" + Value + "]";
            }
            else {
                // Each child line gets two more dashes of indent.
                foreach (BTLV x in children) r = r + x.Print(indent + "--") + "\r\n";
                return r;
            }
        }

        public override string ToString() {
            // Returns only text built by AddEntry.
            return Data;
        }
    }
}
