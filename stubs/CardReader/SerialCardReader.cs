// Stand-in for the serial card reader's driver, which can't be had. It opens no real serial port
// and reads no real card: OpenComm only checks that the port number is sane and remembers it, and
// the card presented is the number in the appSettings key "CardReaderSerial" of the program's
// config (the card number as printed, e.g. 2018915346). With no such key, or no number in it, no
// card is presented. The reader address the caller passes is not checked.
using System.Configuration;
using System.Text;

namespace CardReader
{
    public static class SerialCardReader
    {
        /// <summary>The call succeeded (the port is open, the serial number was read).</summary>
        public const int Success = 105;
        /// <summary>No card is on the reader.</summary>
        public const int NoCard = 250;
        /// <summary>The port number is not sane, or the port is not open.</summary>
        public const int Failed = 0;

        // The open port's number, 0 while none is open.
        private static int openPort = 0;

        /// <summary>
        /// Opens the port whose number the bytes hold as text, e.g. "001" for COM1.
        /// </summary>
        public static int OpenComm(byte[] port, int address)
        {
            int portNo;
            if (port == null || !int.TryParse(Encoding.ASCII.GetString(port), out portNo) || portNo < 1 || portNo > 256)
                return Failed;
            openPort = portNo;
            return Success;
        }

        /// <summary>
        /// Gives the serial number of the card presented as hex text, lowest byte first: card
        /// 2018915346 (0x78563412) gives "12345678".
        /// </summary>
        public static int RWGetSerialNumber(int address, out byte[] serial)
        {
            uint card;
            serial = null;
            if (openPort == 0)
                return Failed;
            if (!uint.TryParse(ConfigurationManager.AppSettings["CardReaderSerial"], out card))
                return NoCard;
            serial = Encoding.ASCII.GetBytes(string.Format("{0:X2}{1:X2}{2:X2}{3:X2}",
                card & 0xFF, (card >> 8) & 0xFF, (card >> 16) & 0xFF, card >> 24));
            return Success;
        }

        /// <summary>
        /// Closes the open port.
        /// </summary>
        public static int CloseComm(int address)
        {
            openPort = 0;
            return Success;
        }
    }
}
