using System;
namespace Modbus_STS
{
    /// <summary>
    /// This class is used to serialize the address configuration.
    /// </summary>
    [Serializable]
    public class ClassAddrCnf
    {
        string paramter;
        int addr;
        int noOfBytes = 1;
        double scaleFactor = 1;

        /// <summary>
        /// Scale factor for serial address configuration data
        /// </summary>
        public double ScaleFactor
        {
            get { return scaleFactor; }
            set { scaleFactor = value; }
        }
        /// <summary>
        /// Number of bytes for each address
        /// </summary>
        public int NoOfBytes
        {
            get { return noOfBytes; }
            set { noOfBytes = value; }
        }
        public string Paramter
        {
            get { return paramter; }
            set { paramter = value; }
        }
        /// <summary>
        /// Start Addr for Modbus
        /// </summary>
        public int Addr
        {
            get { return addr; }
            set { addr = value; }
        }

        /// <summary>
        /// Class Constructor
        /// </summary>
        public ClassAddrCnf()
        {           
        }

        public ClassAddrCnf(string Para,int Add,int noOfBts,double scFactor)
        {
            addr = Add;paramter = Para;
            noOfBytes = noOfBts;scaleFactor = scFactor;
        }
    }
}
