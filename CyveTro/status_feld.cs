/*
 * Holds a name with a 16-bit address and an 8-bit subaddress, which the constructor sets once and
 * the class exposes read-only.
 */
using HERMES.PlugIn;
using HERMES.Interface;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CyveTro {
    class status_feld{
        string _name;
        ushort _address;
        byte _subadress;

        public status_feld(string name, ushort adress, byte subadress)
        {
            _name = name;
            _address = adress;
            _subadress = subadress;
        }

        /// <summary>
        /// Returns only the name, so wherever the object is formatted as text, the address and
        /// subaddress are not shown.
        /// </summary>
        public override string ToString()
        {
            return _name;
        }
        public ushort adress
        {
            get { return _address; }
        }
        public byte subadress
        {
            get { return _subadress; }
        }
    }
}
