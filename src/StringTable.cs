/*
 * Keeps one byte table whose mask is removed in place by the static constructor, then hands out
 * fixed slices of it as UTF-16 strings. Each accessor passes a hard-coded byte offset and byte
 * length to Encoding.GetString, so each string has half as many characters as its slice has bytes.
 * The table holds 2650 bytes. The accessors' ranges cover bytes 0 through 2649 with no gap, and
 * five of them read inside a neighbouring range rather than a slice of their own. Because the
 * class has a static constructor, it runs before the first accessor call, so both fields are set
 * by then. Results are typed object, so callers cast them to string.
 */
using System;
using System.Text;

namespace BelroRa
{
    internal sealed class StringTable
    {
        /// <summary>
        /// Holds the unmasked table as a byte[] inside an object field, so every accessor casts it
        /// back. Decode rewrites in place, so this is the same array that the static constructor
        /// built from its literal. Adding or removing a byte there moves every slice that comes
        /// after it.
        /// </summary>
        internal static object EncodedTable;
        /// <summary>
        /// Holds Encoding.Unicode, which reads two bytes per character in little-endian order.
        /// Every offset and length below is even, so no slice cuts a character in half. A
        /// single-byte encoding would give each result twice as many characters and different text.
        /// </summary>
        internal static object TextEncoding;
        /// <summary>
        /// Bytes 2326 to 2357 give 16 characters. This slice starts exactly where GetTextAt2294's
        /// 32 bytes end.
        /// </summary>
        internal static object GetTextAt2326()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2326, 32);
        }
        /// <summary>
        /// Bytes 72 to 113 give 21 characters. GetTextAt80 returns characters five through ten of
        /// this same result on its own.
        /// </summary>
        internal static object GetTextAt72()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 72, 42);
        }
        /// <summary>
        /// 18 bytes from 760 give 9 characters and end at byte 777, just before GetTextAt778
        /// begins.
        /// </summary>
        internal static object GetTextAt760()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 760, 18);
        }
        /// <summary>
        /// Bytes 484 to 499 give 8 characters. GetTextAt500 continues directly after this slice.
        /// </summary>
        internal static object GetTextAt484()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 484, 16);
        }
        /// <summary>
        /// 38 bytes from 514 give 19 characters and end at 551, where GetTextAt552 takes over.
        /// </summary>
        internal static object GetTextAt514()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 514, 38);
        }
        /// <summary>
        /// Bytes 956 to 993 give 19 characters.
        /// </summary>
        internal static object GetTextAt956()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 956, 38);
        }
        /// <summary>
        /// Bytes 1446 to 1487 give 21 characters, followed directly by GetTextAt1488.
        /// </summary>
        internal static object GetTextAt1446()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1446, 42);
        }
        /// <summary>
        /// Bytes 1986 to 2027 give 21 characters.
        /// </summary>
        internal static object GetTextAt1986()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1986, 42);
        }
        /// <summary>
        /// 54 bytes from 2072 give 27 characters, one of the longer slices. It ends at 2125.
        /// </summary>
        internal static object GetTextAt2072()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2072, 54);
        }
        /// <summary>
        /// Bytes 258 to 291 give 17 characters.
        /// </summary>
        internal static object GetTextAt258()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 258, 34);
        }
        /// <summary>
        /// Bytes 836 to 881 give 23 characters.
        /// </summary>
        internal static object GetTextAt836()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 836, 46);
        }
        /// <summary>
        /// Bytes 1238 to 1279 give 21 characters.
        /// </summary>
        internal static object GetTextAt1238()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1238, 42);
        }
        internal static object GetTextAt1764()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1764, 42);
        }
        /// <summary>
        /// Bytes 2294 to 2325 give 16 characters and run straight into GetTextAt2326.
        /// </summary>
        internal static object GetTextAt2294()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2294, 32);
        }
        /// <summary>
        /// Bytes 2580 to 2607 give 14 characters.
        /// </summary>
        internal static object GetTextAt2580()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2580, 28);
        }
        /// <summary>
        /// Starts at the table's first byte. Its 28 bytes give 14 characters and end where
        /// GetTextAt28 begins.
        /// </summary>
        internal static object GetTextAt0()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 0, 28);
        }
        internal static object GetTextAt678()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 678, 36);
        }
        internal static object GetTextAt1086()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1086, 36);
        }
        internal static object GetTextAt1488()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1488, 36);
        }
        internal static object GetTextAt1910()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1910, 36);
        }
        /// <summary>
        /// Bytes 114 to 149 give 18 characters. The slice starts right after GetTextAt72's range
        /// ends.
        /// </summary>
        internal static object GetTextAt114()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 114, 36);
        }
        internal static object GetTextAt2458()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2458, 38);
        }
        internal static object GetTextAt714()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 714, 46);
        }
        internal static object GetTextAt1122()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1122, 42);
        }
        internal static object GetTextAt2518()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2518, 44);
        }
        /// <summary>
        /// 64 bytes from 1846 give 32 characters.
        /// </summary>
        internal static object GetTextAt1846()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1846, 64);
        }
        internal static object GetTextAt1306()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1306, 32);
        }
        /// <summary>
        /// 74 bytes from 552 give 37 characters, among the longest slices in the table.
        /// </summary>
        internal static object GetTextAt552()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 552, 74);
        }
        /// <summary>
        /// Bytes 1614 to 1643 give 15 characters. This slice begins just past the byte that
        /// GetTextAt1612 reads last.
        /// </summary>
        internal static object GetTextAt1614()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1614, 30);
        }
        /// <summary>
        /// 72 bytes from 1338 give 36 characters.
        /// </summary>
        internal static object GetTextAt1338()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1338, 72);
        }
        internal static object GetTextAt2422()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2422, 36);
        }
        internal static object GetTextAt2028()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2028, 44);
        }
        internal static object GetTextAt1280()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1280, 26);
        }
        /// <summary>
        /// 66 bytes from 338 give 33 characters.
        /// </summary>
        internal static object GetTextAt338()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 338, 66);
        }
        /// <summary>
        /// Bytes 184 to 199 give 8 characters, filling the gap between GetTextAt170 and
        /// GetTextAt200.
        /// </summary>
        internal static object GetTextAt184()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 184, 16);
        }
        internal static object GetTextAt994()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 994, 48);
        }
        internal static object GetTextAt1410()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1410, 36);
        }
        /// <summary>
        /// Bytes 1584 to 1603 give 10 characters and start right after GetTextAt1580's 4 bytes.
        /// </summary>
        internal static object GetTextAt1584()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1584, 20);
        }
        internal static object GetTextAt2212()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2212, 46);
        }
        /// <summary>
        /// 80 bytes from 404 give 40 characters. This ties with GetTextAt1644 as the longest slice.
        /// </summary>
        internal static object GetTextAt404()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 404, 80);
        }
        internal static object GetTextAt882()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 882, 36);
        }
        internal static object GetTextAt2258()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2258, 36);
        }
        /// <summary>
        /// 80 bytes from 1644 give 40 characters, the other longest slice.
        /// </summary>
        internal static object GetTextAt1644()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1644, 80);
        }
        internal static object GetTextAt216()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 216, 42);
        }
        internal static object GetTextAt644()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 644, 34);
        }
        internal static object GetTextAt1182()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1182, 30);
        }
        internal static object GetTextAt2376()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2376, 30);
        }
        internal static object GetTextAt1806()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1806, 28);
        }
        /// <summary>
        /// Bytes 500 to 513 give 7 characters.
        /// </summary>
        internal static object GetTextAt500()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 500, 14);
        }
        internal static object GetTextAt1164()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1164, 18);
        }
        internal static object GetTextAt1968()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1968, 18);
        }
        /// <summary>
        /// Bytes 1564 to 1579 give 8 characters.
        /// </summary>
        internal static object GetTextAt1564()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1564, 16);
        }
        /// <summary>
        /// The last slice: 20 bytes from 2630 end at byte 2649, the table's final byte. Any larger
        /// length here would make GetString throw ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetTextAt2630()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2630, 20);
        }
        internal static object GetTextAt2126()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2126, 20);
        }
        internal static object GetTextAt2406()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2406, 16);
        }
        /// <summary>
        /// 10 bytes from 62 give 5 characters. GetTextAt68 reads bytes 68 to 71, so it returns the
        /// fourth and fifth of these.
        /// </summary>
        internal static object GetTextAt62()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 62, 10);
        }
        internal static object GetTextAt2562()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2562, 18);
        }
        /// <summary>
        /// Bytes 28 to 61 give 17 characters, between GetTextAt0 and GetTextAt62.
        /// </summary>
        internal static object GetTextAt28()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 28, 34);
        }
        internal static object GetTextAt778()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 778, 36);
        }
        internal static object GetTextAt324()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 324, 14);
        }
        /// <summary>
        /// Bytes 170 to 183 give 7 characters and start where GetTextAt150's range ends.
        /// </summary>
        internal static object GetTextAt170()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 170, 14);
        }
        internal static object GetTextAt1068()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1068, 18);
        }
        /// <summary>
        /// Only 4 bytes, so 2 characters, filling the space between GetTextAt1564's end and
        /// GetTextAt1584's start.
        /// </summary>
        internal static object GetTextAt1580()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1580, 4);
        }
        /// <summary>
        /// Bytes 1834 to 1845 give 6 characters.
        /// </summary>
        internal static object GetTextAt1834()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1834, 12);
        }
        /// <summary>
        /// 10 bytes from 1604 give 5 characters, ending at 1613. GetTextAt1612 returns only the
        /// last of them.
        /// </summary>
        internal static object GetTextAt1604()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1604, 10);
        }
        /// <summary>
        /// 2 bytes give a single character. It lies inside GetTextAt200's range 200 to 215 and
        /// equals that result's sixth character, since 210 is 10 bytes, or 5 characters, past 200.
        /// </summary>
        internal static object GetTextAt210()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 210, 2);
        }
        /// <summary>
        /// Also a single character. Bytes 1612 and 1613 close GetTextAt1604's range, so this equals
        /// the fifth and last character of that result.
        /// </summary>
        internal static object GetTextAt1612()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1612, 2);
        }
        internal static object GetTextAt2146()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2146, 26);
        }
        /// <summary>
        /// 4 bytes from 68 give 2 characters. Byte 68 is 6 bytes past 62, so these are the fourth
        /// and fifth characters of GetTextAt62's result.
        /// </summary>
        internal static object GetTextAt68()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 68, 4);
        }
        /// <summary>
        /// 12 bytes from 80 give 6 characters, inside GetTextAt72's range. Byte 80 is 8 bytes past
        /// 72, so they match that result's characters five through ten.
        /// </summary>
        internal static object GetTextAt80()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 80, 12);
        }
        /// <summary>
        /// Bytes 2188 to 2211 give 12 characters.
        /// </summary>
        internal static object GetTextAt2188()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2188, 24);
        }
        /// <summary>
        /// Bytes 1524 to 1563 give 20 characters.
        /// </summary>
        internal static object GetTextAt1524()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1524, 40);
        }
        internal static object GetTextAt814()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 814, 22);
        }
        internal static object GetTextAt626()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 626, 18);
        }
        /// <summary>
        /// 14 bytes from 156 end at 169, the same end as GetTextAt150. So this is the last 7 of
        /// that result's 10 characters.
        /// </summary>
        internal static object GetTextAt156()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 156, 14);
        }
        /// <summary>
        /// 20 bytes from 150 give 10 characters. GetTextAt156 shares the final 14 of these bytes.
        /// </summary>
        internal static object GetTextAt150()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 150, 20);
        }
        /// <summary>
        /// Bytes 2608 to 2629 give 11 characters, the slice just before the table's last one.
        /// </summary>
        internal static object GetTextAt2608()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2608, 22);
        }
        internal static object GetTextAt2172()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2172, 16);
        }
        internal static object GetTextAt1946()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1946, 22);
        }
        internal static object GetTextAt2358()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2358, 18);
        }
        internal static object GetTextAt918()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 918, 38);
        }
        /// <summary>
        /// Bytes 292 to 323 give 16 characters.
        /// </summary>
        internal static object GetTextAt292()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 292, 32);
        }
        internal static object GetTextAt2496()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 2496, 22);
        }
        /// <summary>
        /// Bytes 1724 to 1763 give 20 characters.
        /// </summary>
        internal static object GetTextAt1724()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1724, 40);
        }
        /// <summary>
        /// 16 bytes from 200 give 8 characters. GetTextAt210 returns the sixth of them alone.
        /// </summary>
        internal static object GetTextAt200()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 200, 16);
        }
        /// <summary>
        /// Bytes 1042 to 1067 give 13 characters.
        /// </summary>
        internal static object GetTextAt1042()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1042, 26);
        }
        /// <summary>
        /// Bytes 1212 to 1237 give 13 characters.
        /// </summary>
        internal static object GetTextAt1212()
        {
            return ((Encoding)TextEncoding).GetString((byte[])EncodedTable, 1212, 26);
        }
        /// <summary>
        /// Runs once per application domain, before any static member is used, so every accessor
        /// sees the unmasked table and the encoding. The runtime holds other threads until it
        /// finishes, so none can observe the table assigned without the encoding. If it throws,
        /// every later use of the class throws TypeInitializationException.
        /// </summary>
        static StringTable()
        {
            // The literal is stored masked, and Decode removes the mask and returns the same
            // array. It holds 2650 bytes, 82 rows of 32 plus a final 26, which matches the highest
            // end offset any accessor uses. The mask depends on each byte's position, so inserting
            // or removing a byte changes the decoding of every later byte as well as shifting the
            // offsets.
            EncodedTable = Decode(new byte[]
            {
                40, 1, 75, 3, 119, 5, 72, 7, 109, 9, 114, 11, 120, 13, 76, 15, 101, 17, 102, 19, 96, 21, 121, 23, 118, 25, 51, 27, 52, 29, 125, 31,
                82, 33, 71, 35, 69, 37, 82, 39, 77, 41, 122, 43, 77, 45, 64, 47, 85, 49, 94, 51, 100, 53, 87, 55, 95, 57, 95, 59, 21, 61, 92, 63,
                52, 65, 44, 67, 11, 69, 13, 71, 96, 73, 45, 75, 41, 77, 58, 79, 19, 81, 51, 83, 58, 85, 53, 87, 61, 89, 54, 91, 30, 93, 43, 95,
                20, 97, 22, 99, 11, 101, 8, 103, 38, 105, 11, 107, 1, 109, 11, 111, 89, 113, 90, 115, 19, 117, 19, 119, 12, 121, 52, 123, 25, 125, 6, 127,
                244, 129, 210, 131, 229, 133, 232, 135, 237, 137, 230, 139, 220, 141, 239, 143, 247, 145, 247, 147, 189, 149, 226, 151, 250, 153, 226, 155, 221, 157, 250, 159,
                196, 161, 208, 163, 193, 165, 213, 167, 219, 169, 200, 171, 216, 173, 192, 175, 242, 177, 211, 179, 215, 181, 221, 183, 144, 185, 217, 187, 206, 189, 219, 191,
                161, 193, 182, 195, 161, 197, 239, 199, 141, 201, 137, 203, 131, 205, 131, 207, 234, 209, 226, 211, 228, 213, 228, 215, 155, 217, 187, 219, 178, 221, 254, 223,
                142, 225, 141, 227, 144, 229, 198, 231, 139, 233, 152, 235, 137, 237, 143, 239, 132, 241, 151, 243, 212, 245, 134, 247, 153, 249, 148, 251, 153, 253, 146, 255,
                115, 1, 42, 3, 118, 5, 99, 7, 107, 9, 101, 11, 126, 13, 106, 15, 64, 17, 115, 19, 122, 21, 115, 23, 116, 25, 74, 27, 125, 29, 121, 31,
                69, 33, 11, 35, 116, 37, 84, 39, 71, 41, 82, 43, 85, 45, 14, 47, 67, 49, 87, 51, 70, 53, 64, 55, 93, 57, 72, 59, 28, 61, 75, 63,
                51, 65, 39, 67, 38, 69, 50, 71, 38, 73, 4, 75, 41, 77, 54, 79, 36, 81, 17, 83, 53, 85, 56, 87, 54, 89, 53, 91, 40, 93, 126, 95,
                3, 97, 16, 99, 1, 101, 7, 103, 28, 105, 15, 107, 76, 109, 62, 111, 17, 113, 28, 115, 17, 117, 26, 119, 40, 121, 27, 123, 27, 125, 27, 127,
                160, 129, 235, 131, 234, 133, 245, 135, 252, 137, 235, 139, 226, 141, 237, 143, 245, 145, 188, 147, 209, 149, 228, 151, 234, 153, 245, 155, 238, 157, 164, 159,
                128, 161, 225, 163, 197, 165, 200, 167, 198, 169, 197, 171, 216, 173, 142, 175, 215, 177, 215, 179, 192, 181, 150, 183, 214, 185, 223, 187, 196, 189, 202, 191,
                224, 193, 178, 195, 165, 197, 168, 199, 173, 201, 166, 203, 236, 205, 167, 207, 190, 209, 180, 211, 187, 213, 187, 215, 185, 217, 174, 219, 181, 221, 177, 223,
                142, 225, 204, 227, 161, 229, 136, 231, 140, 233, 202, 235, 208, 237, 195, 239, 221, 241, 223, 243, 134, 245, 148, 247, 140, 249, 148, 251, 169, 253, 141, 255,
                101, 1, 42, 3, 99, 5, 99, 7, 124, 9, 68, 11, 105, 13, 118, 15, 100, 17, 80, 19, 97, 21, 98, 23, 108, 25, 117, 27, 114, 29, 80, 31,
                65, 33, 79, 35, 65, 37, 15, 39, 109, 41, 88, 43, 94, 45, 65, 47, 66, 49, 8, 51, 100, 53, 89, 55, 75, 57, 78, 59, 17, 61, 110, 63,
                50, 65, 45, 67, 39, 69, 35, 71, 59, 73, 57, 75, 37, 77, 32, 79, 55, 81, 124, 83, 116, 85, 6, 87, 57, 89, 52, 91, 57, 93, 50, 95,
                64, 97, 44, 99, 11, 101, 72, 103, 72, 105, 17, 107, 92, 109, 19, 111, 94, 113, 30, 115, 22, 117, 55, 119, 28, 121, 30, 123, 14, 125, 27, 127,
                243, 129, 241, 131, 197, 133, 228, 135, 223, 137, 240, 139, 232, 141, 195, 143, 241, 145, 251, 147, 250, 149, 208, 151, 247, 153, 232, 155, 241, 157, 221, 159,
                212, 161, 208, 163, 200, 165, 142, 167, 225, 169, 217, 171, 252, 173, 220, 175, 223, 177, 209, 179, 246, 181, 215, 183, 219, 185, 209, 187, 219, 189, 204, 191,
                175, 193, 183, 195, 170, 197, 162, 199, 225, 201, 226, 203, 171, 205, 171, 207, 164, 209, 128, 211, 177, 213, 178, 215, 177, 217, 169, 219, 172, 221, 178, 223,
                129, 225, 155, 227, 180, 229, 135, 231, 134, 233, 143, 235, 128, 237, 190, 239, 145, 241, 149, 243, 145, 245, 223, 247, 171, 249, 142, 251, 157, 253, 140, 255,
                116, 1, 47, 3, 41, 5, 43, 7, 54, 9, 93, 11, 118, 13, 106, 15, 83, 17, 102, 19, 102, 21, 122, 23, 87, 25, 106, 27, 104, 29, 119, 31,
                79, 33, 76, 35, 116, 37, 84, 39, 71, 41, 82, 43, 85, 45, 126, 47, 95, 49, 64, 51, 64, 53, 22, 55, 118, 57, 79, 59, 81, 61, 92, 63,
                37, 65, 48, 67, 108, 69, 15, 71, 59, 73, 9, 75, 45, 77, 32, 79, 51, 81, 55, 83, 56, 85, 20, 87, 45, 89, 46, 91, 40, 93, 49, 95,
                14, 97, 39, 99, 10, 101, 7, 103, 10, 105, 6, 107, 9, 109, 10, 111, 89, 113, 90, 115, 7, 117, 19, 119, 12, 121, 52, 123, 25, 125, 6, 127,
                244, 129, 210, 131, 229, 133, 232, 135, 237, 137, 230, 139, 220, 141, 239, 143, 247, 145, 247, 147, 189, 149, 198, 151, 234, 153, 245, 155, 228, 157, 231, 159,
                128, 161, 209, 163, 193, 165, 212, 167, 222, 169, 207, 171, 222, 173, 142, 175, 197, 177, 220, 179, 148, 181, 195, 183, 203, 185, 223, 187, 148, 189, 217, 191,
                165, 193, 182, 195, 134, 197, 167, 199, 171, 201, 161, 203, 142, 205, 187, 207, 164, 209, 166, 211, 187, 213, 184, 215, 150, 217, 187, 219, 177, 221, 187, 223,
                201, 225, 161, 227, 133, 229, 136, 231, 134, 233, 133, 235, 152, 237, 206, 239, 147, 241, 128, 243, 145, 245, 151, 247, 140, 249, 159, 251, 220, 253, 174, 255,
                97, 1, 108, 3, 97, 5, 106, 7, 88, 9, 107, 11, 107, 13, 107, 15, 62, 17, 58, 19, 118, 21, 98, 23, 118, 25, 85, 27, 87, 29, 65, 31,
                99, 33, 78, 35, 77, 37, 69, 39, 67, 41, 3, 43, 109, 45, 76, 47, 103, 49, 72, 51, 80, 53, 117, 55, 76, 57, 72, 59, 80, 61, 22, 63,
                9, 65, 49, 67, 8, 69, 39, 71, 59, 73, 62, 75, 28, 77, 47, 79, 62, 81, 55, 83, 56, 85, 6, 87, 57, 89, 61, 91, 57, 93, 45, 95,
                73, 97, 74, 99, 3, 101, 3, 103, 28, 105, 46, 107, 9, 109, 8, 111, 17, 113, 7, 115, 24, 117, 2, 119, 40, 121, 27, 123, 18, 125, 27, 127,
                236, 129, 210, 131, 229, 133, 225, 135, 237, 137, 163, 139, 254, 141, 236, 143, 228, 145, 252, 147, 193, 149, 248, 151, 205, 153, 233, 155, 249, 157, 182, 159,
                231, 161, 199, 163, 202, 165, 195, 167, 218, 169, 203, 171, 216, 173, 203, 175, 245, 177, 196, 179, 209, 181, 216, 183, 204, 185, 147, 187, 200, 189, 220, 191,
                184, 193, 146, 195, 171, 197, 180, 199, 188, 201, 132, 203, 185, 205, 163, 207, 178, 209, 183, 211, 166, 213, 254, 215, 145, 217, 169, 219, 158, 221, 191, 223,
                131, 225, 137, 227, 166, 229, 147, 231, 156, 233, 158, 235, 131, 237, 128, 239, 181, 241, 156, 243, 149, 245, 148, 247, 148, 249, 159, 251, 152, 253, 215, 255,
                40, 1, 107, 3, 106, 5, 111, 7, 124, 9, 93, 11, 118, 13, 106, 15, 83, 17, 102, 19, 102, 21, 122, 23, 49, 25, 50, 27, 108, 29, 113, 31,
                83, 33, 86, 35, 116, 37, 84, 39, 71, 41, 73, 43, 73, 45, 93, 47, 67, 49, 91, 51, 90, 53, 81, 55, 17, 57, 127, 59, 78, 61, 76, 63,
                47, 65, 48, 67, 126, 69, 22, 71, 58, 73, 47, 75, 97, 77, 30, 79, 34, 81, 61, 83, 55, 85, 51, 87, 43, 89, 41, 91, 53, 93, 48, 95,
                7, 97, 76, 99, 68, 101, 54, 103, 9, 105, 4, 107, 9, 109, 2, 111, 80, 113, 60, 115, 27, 117, 88, 119, 88, 121, 1, 123, 76, 125, 3, 127,
                174, 129, 170, 131, 247, 133, 227, 135, 252, 137, 200, 139, 249, 141, 250, 143, 228, 145, 253, 147, 250, 149, 210, 151, 241, 153, 233, 155, 236, 157, 242, 159,
                193, 161, 219, 163, 141, 165, 142, 167, 203, 169, 194, 171, 205, 173, 192, 175, 215, 177, 215, 179, 246, 181, 195, 183, 204, 185, 206, 187, 211, 189, 208, 191,
                132, 193, 171, 195, 183, 197, 182, 199, 164, 201, 171, 203, 181, 205, 231, 207, 248, 209, 155, 211, 167, 213, 144, 215, 177, 217, 168, 219, 175, 221, 170, 223,
                176, 225, 131, 227, 138, 229, 131, 231, 132, 233, 186, 235, 141, 237, 137, 239, 149, 241, 219, 243, 164, 245, 132, 247, 151, 249, 130, 251, 133, 253, 222, 255,
                115, 1, 103, 3, 118, 5, 112, 7, 109, 9, 120, 11, 44, 13, 125, 15, 117, 17, 102, 19, 96, 21, 127, 23, 118, 25, 125, 27, 112, 29, 124, 31,
                112, 33, 77, 35, 86, 37, 82, 39, 102, 41, 69, 43, 12, 45, 14, 47, 24, 49, 123, 51, 71, 53, 112, 55, 81, 57, 84, 59, 85, 61, 77, 63,
                40, 65, 107, 67, 8, 69, 47, 71, 38, 73, 33, 75, 125, 77, 102, 79, 32, 81, 32, 83, 49, 85, 6, 87, 42, 89, 53, 91, 63, 93, 59, 95,
                19, 97, 17, 99, 13, 101, 8, 103, 15, 105, 67, 107, 41, 109, 28, 111, 2, 113, 29, 115, 6, 117, 76, 119, 88, 121, 57, 123, 29, 125, 16, 127,
                238, 129, 237, 131, 240, 133, 166, 135, 239, 137, 239, 139, 248, 141, 174, 143, 242, 145, 243, 147, 247, 149, 253, 151, 184, 153, 234, 155, 253, 157, 240, 159,
                197, 161, 206, 163, 132, 165, 207, 167, 198, 169, 204, 171, 195, 173, 195, 175, 209, 177, 198, 179, 221, 181, 217, 183, 214, 185, 148, 187, 235, 189, 196, 191,
                164, 193, 146, 195, 165, 197, 168, 199, 173, 201, 166, 203, 156, 205, 175, 207, 183, 209, 183, 211, 155, 213, 166, 215, 172, 217, 138, 219, 174, 221, 177, 223,
                152, 225, 155, 227, 204, 229, 175, 231, 155, 233, 164, 235, 137, 237, 150, 239, 132, 241, 176, 243, 129, 245, 130, 247, 140, 249, 149, 251, 146, 253, 187, 255,
                110, 1, 99, 3, 102, 5, 106, 7, 109, 9, 110, 11, 37, 13, 105, 15, 98, 17, 98, 19, 68, 21, 100, 23, 119, 25, 98, 27, 101, 29, 77, 31,
                69, 33, 80, 35, 82, 37, 67, 39, 90, 41, 73, 43, 68, 45, 75, 47, 83, 49, 89, 51, 5, 53, 115, 55, 74, 57, 72, 59, 83, 61, 76, 63,
                122, 65, 16, 67, 33, 69, 53, 71, 60, 73, 56, 75, 45, 77, 58, 79, 57, 81, 61, 83, 58, 85, 120, 87, 120, 89, 10, 91, 61, 93, 48, 95,
                5, 97, 14, 99, 68, 101, 40, 103, 7, 105, 68, 107, 76, 109, 21, 111, 64, 113, 15, 115, 90, 117, 94, 119, 31, 121, 31, 123, 8, 125, 60, 127,
                225, 129, 225, 131, 239, 133, 214, 135, 233, 137, 228, 139, 233, 141, 226, 143, 192, 145, 243, 147, 243, 149, 243, 151, 177, 153, 238, 155, 254, 157, 230, 159,
                245, 161, 209, 163, 193, 165, 212, 167, 230, 169, 203, 171, 193, 173, 203, 175, 220, 177, 211, 179, 245, 181, 210, 183, 220, 185, 200, 187, 217, 189, 205, 191,
                179, 193, 234, 195, 163, 197, 163, 199, 188, 201, 137, 203, 185, 205, 188, 207, 162, 209, 183, 211, 186, 213, 162, 215, 136, 217, 187, 219, 178, 221, 187, 223,
                140, 225, 178, 227, 133, 229, 129, 231, 141, 233, 195, 235, 188, 237, 143, 239, 158, 241, 151, 243, 152, 245, 214, 247, 145, 249, 148, 251, 143, 253, 138, 255,
                97, 1, 108, 3, 103, 5, 99, 7, 40, 9, 99, 11, 127, 13, 46, 15, 126, 17, 103, 19, 120, 21, 122, 23, 48, 25, 104, 27, 121, 29, 115, 31,
                79, 33, 84, 35, 65, 37, 106, 39, 73, 41, 89, 43, 88, 45, 124, 47, 85, 49, 81, 51, 91, 53, 68, 55, 92, 57, 106, 59, 93, 61, 80, 63,
                37, 65, 46, 67, 20, 69, 39, 71, 47, 73, 47, 75, 101, 77, 34, 79, 50, 81, 7, 83, 39, 85, 51, 87, 42, 89, 20, 91, 61, 93, 51, 95,
                5, 97, 47, 99, 13, 101, 17, 103, 27, 105, 46, 107, 13, 109, 26, 111, 17, 113, 53, 115, 6, 117, 31, 119, 28, 121, 75, 123, 12, 125, 31, 127,
                243, 129, 241, 131, 243, 133, 233, 135, 250, 137, 238, 139, 193, 141, 221, 143, 176, 145, 199, 147, 221, 149, 182, 151, 223, 153, 245, 155, 232, 157, 246, 159,
                201, 161, 193, 163, 140, 165, 213, 167, 205, 169, 222, 171, 254, 173, 203, 175, 212, 177, 219, 179, 199, 181, 198, 183, 212, 185, 219, 187, 197, 189, 238, 191,
                161, 193, 172, 195, 161, 197, 170, 199, 152, 201, 171, 203, 171, 205, 171, 207, 249, 209, 250, 211, 167, 213, 179, 215, 172, 217, 152, 219, 189, 221, 189, 223,
                139, 225, 178, 227, 133, 229, 136, 231, 141, 233, 134, 235, 188, 237, 143, 239, 151, 241, 151, 243, 221, 245, 222, 247, 177, 249, 137, 251, 191, 253, 159, 255,
                110, 1, 97, 3, 97, 5, 106, 7, 74, 9, 127, 11, 120, 13, 122, 15, 127, 17, 124, 19, 61, 21, 87, 23, 122, 25, 77, 27, 102, 29, 122, 31,
                99, 33, 86, 35, 86, 37, 74, 39, 101, 41, 75, 43, 66, 45, 79, 47, 87, 49, 87, 51, 70, 53, 99, 55, 75, 57, 95, 59, 78, 61, 30, 63,
                14, 65, 35, 67, 41, 69, 35, 71, 96, 73, 35, 75, 34, 77, 39, 79, 36, 81, 2, 83, 53, 85, 56, 87, 61, 89, 54, 91, 12, 93, 63, 95,
                7, 97, 7, 99, 77, 101, 10, 103, 10, 105, 58, 107, 13, 109, 29, 111, 3, 113, 5, 115, 16, 117, 94, 119, 10, 121, 31, 123, 27, 125, 23, 127,
                243, 129, 246, 131, 225, 133, 244, 135, 223, 137, 240, 139, 232, 141, 205, 143, 228, 145, 224, 147, 248, 149, 229, 151, 177, 153, 212, 155, 243, 157, 234, 159,
                128, 161, 197, 163, 193, 165, 210, 167, 136, 169, 196, 171, 201, 173, 214, 175, 196, 177, 146, 179, 196, 181, 215, 183, 214, 185, 223, 187, 208, 189, 144, 191,
                149, 193, 177, 195, 161, 197, 230, 199, 137, 201, 169, 203, 175, 205, 161, 207, 165, 209, 188, 211, 160, 213, 254, 215, 138, 217, 191, 219, 175, 221, 170, 223,
                143, 225, 144, 227, 133, 229, 146, 231, 129, 233, 133, 235, 130, 237, 190, 239, 145, 241, 156, 243, 145, 245, 154, 247, 168, 249, 155, 251, 155, 253, 155, 255,
                41, 1, 96, 3, 112, 5, 104, 7, 75, 9, 107, 11, 98, 13, 109, 15, 117, 17, 126, 19, 60, 21, 95, 23, 107, 25, 88, 27, 125, 29, 125, 31,
                75, 33, 96, 35, 81, 37, 82, 39, 92, 41, 69, 43, 66, 45, 7, 47, 68, 49, 80, 51, 76, 53, 102, 55, 89, 57, 73, 59, 79, 61, 73, 63,
                47, 65, 48, 67, 32, 69, 37, 71, 42, 73, 50, 75, 13, 77, 45, 79, 51, 81, 61, 83, 33, 85, 56, 87, 44, 89
            });
            // Set after the table. Every accessor relies on this being a two-byte encoding for its
            // even offsets and lengths to land on whole characters.
            TextEncoding = System.Text.Encoding.Unicode;
        }
        /// <summary>
        /// Removes the mask in place by XORing byte i with i mod 256. For example, the byte at
        /// index 5 is XORed with 5 and the byte at index 300 with 44. Running it twice gives back
        /// the input, because XOR with the same value cancels. An empty array comes back unchanged.
        /// </summary>
        internal static object Decode(object data)
        {
            // Length is read through Array, but element access casts to byte[]. A non-empty array
            // of any other element type therefore throws InvalidCastException on its first
            // element, and a non-array throws at the Array cast.
            for (int index = 0; index < ((Array)data).Length; index++)
            {
                ((byte[])data)[index] = (byte)(((byte[])data)[index] ^ index);
            }
            // Returns the very reference it was given, now rewritten, so the caller's array and
            // the result are one object.
            return data;
        }
    }
}
