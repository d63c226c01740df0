namespace MGameFramework.Utils
{
    public class CRC
    {
        /// <summary>
        /// CRC-16/MODBUS of bytes (reflected polynomial 0xA001, initial value 0xFFFF) as four
        /// upper-case hex digits.
        /// </summary>
        public static string CRC16String(byte[] bytes)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in bytes)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc.ToString("X4");
        }
    }
}
