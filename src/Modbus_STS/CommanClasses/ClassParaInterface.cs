/*
 * Holds a high and a low ushort address, a name and a Windows Forms control reference, all set by
 * the constructor.
 */
using System.Windows.Forms;
namespace Modbus_STS.CommanClasses
{
    public class ClassParaInterface
    {
        public ushort AddressCodeHi;
        public ushort AddressCodeLow;
        public string name;
        public Control BindCtl;
        /// <summary>
        /// The constructor does not set this, so it stays null until a caller assigns it.
        /// </summary>
        public string DataValue;
        public ClassParaInterface(ushort addrHi, ushort addrLow, string RegName, Control BindingCtl)
        {
            AddressCodeHi = addrHi;
            AddressCodeLow = addrLow;
            name = RegName;
            BindCtl = BindingCtl;
        }
    }
}
