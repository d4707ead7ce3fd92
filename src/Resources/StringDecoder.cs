/*
 * Turns numbered slots into text on first use. Each slot maps to a fixed byte range of one shared
 * buffer, decoded with UTF-8 and kept in a parallel string array. Every accessor reads its slot in
 * StringCache, and only when that slot is null calls DecodeString with the slot number, a start
 * offset and a byte count. DecodeString decodes that range of EncodedData, writes the text back
 * into the same slot and returns it, so later calls skip decoding. The ranges for slots 0 to 386
 * follow one another, from 0–7 and 7–75 up to 6222–6237, which ends exactly at the buffer's size.
 * The accessors after that point at offset 6237 with zero length. Both arrays are shared static
 * state and have to exist before the first accessor runs.
 */
using System.Text;

namespace Resources
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal partial class StringDecoder
    {
        /// <summary>
        /// Decodes length bytes of EncodedData, starting at offset, with Encoding.UTF8, then stores
        /// the string in StringCache[index] and returns it. The caller's ?? expression therefore
        /// yields the fresh string on the first call. The index written must match the slot the
        /// accessor tested; if they differ, the tested slot stays unfilled and every call decodes
        /// again. GetString throws ArgumentOutOfRangeException when offset or length is negative,
        /// or when offset plus length passes EncodedData.Length. The throw comes before the
        /// assignment, so a failed call leaves the slot as it was. Bytes that are not valid UTF-8
        /// come back as U+FFFD replacement characters instead of an exception.
        /// </summary>
        private static string DecodeString(int index, int offset, int length) { string value = (string)System.Text.Encoding.UTF8.GetString(EncodedData, offset, length); StringCache[index] = value; return value; }
        /// <summary>
        /// Holds every byte range the accessors decode. Its size, 6237, is exactly where the range
        /// of GetString386 ends (6222 + 15), so new text has to be appended past that point and the
        /// array grown to match. The field is not readonly, so assigning a different array changes
        /// what later first-time decodes read, while slots already filled keep their earlier
        /// strings. Offsets and lengths count bytes, not characters. A UTF-8 character takes one to
        /// four bytes, so a decoded string can be shorter than its length argument.
        /// </summary>
        internal static byte[] EncodedData = new byte[6237];
        /// <summary>
        /// One slot per accessor, indexed 0 to 1520, so the array needs at least 1521 elements. A
        /// null slot means the text has not been decoded yet. Any non-null value, including an
        /// empty string, counts as cached and is returned as is. The array must exist before the
        /// first accessor runs, or the ?? check throws NullReferenceException.
        /// </summary>
        internal static string[] StringCache = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Repeat(string.Empty, 1521));
        /// <summary>
        /// Slot 0 takes bytes 0 through 6, seven bytes in all, so the next range starts at 0 + 7 =
        /// 7. Every accessor follows this shape: test the slot, and decode only when the ?? finds
        /// null.
        /// </summary>
        public static string GetString0() { return StringCache[0] ?? DecodeString(0, 0, 7); }
        /// <summary>
        /// Reads 68 bytes, offsets 7 through 74, directly after slot 0's range. The sum 7 + 68 = 75
        /// gives GetString2's start, which shows the table's rule: each start is the previous start
        /// plus the previous length.
        /// </summary>
        public static string GetString1() { return StringCache[1] ?? DecodeString(1, 7, 68); }
        /// <summary>
        /// Covers 75 to 92, and 75 + 18 = 93 is slot 3's offset. Changing this length without
        /// shifting every later offset by the same amount would make neighbouring ranges overlap or
        /// leave bytes that no slot reads.
        /// </summary>
        public static string GetString2() { return StringCache[2] ?? DecodeString(2, 75, 18); }
        /// <summary>
        /// A three-byte range, 93 to 95. In UTF-8 that decodes to between one character (a single
        /// three-byte sequence) and three characters (three one-byte sequences).
        /// </summary>
        public static string GetString3() { return StringCache[3] ?? DecodeString(3, 93, 3); }
        /// <summary>
        /// Starts at 96 = 93 + 3 and spans 26 bytes, so it ends at 121 and GetString5 begins at
        /// 122.
        /// </summary>
        public static string GetString4() { return StringCache[4] ?? DecodeString(4, 96, 26); }
        /// <summary>
        /// 122 + 24 = 146, the offset GetString6 uses. Calling this accessor fills only slot 5,
        /// because DecodeString writes just the index passed to it.
        /// </summary>
        public static string GetString5() { return StringCache[5] ?? DecodeString(5, 122, 24); }
        /// <summary>
        /// Twenty-seven bytes from 146 end at 172, so the next range opens at 173.
        /// </summary>
        public static string GetString6() { return StringCache[6] ?? DecodeString(6, 146, 27); }
        /// <summary>
        /// Slots 7 and 8 both take 12 bytes, at 173 and 185 (173 + 12). The same length says
        /// nothing about the content, since each reads its own bytes.
        /// </summary>
        public static string GetString7() { return StringCache[7] ?? DecodeString(7, 173, 12); }
        /// <summary>
        /// Ends at 196, and 185 + 12 = 197 is where GetString9 reads from.
        /// </summary>
        public static string GetString8() { return StringCache[8] ?? DecodeString(8, 185, 12); }
        /// <summary>
        /// Bytes 197 to 213; 197 + 17 = 214 feeds slot 10. The accessors don't depend on one
        /// another, so slot 9 can be filled before or after any earlier slot.
        /// </summary>
        public static string GetString9() { return StringCache[9] ?? DecodeString(9, 197, 17); }
        public static string GetString10() { return StringCache[10] ?? DecodeString(10, 214, 19); }
        public static string GetString11() { return StringCache[11] ?? DecodeString(11, 233, 24); }
        /// <summary>
        /// Starts at 257 = 233 + 24 and reads 21 bytes, so slot 13 begins at 278.
        /// </summary>
        public static string GetString12() { return StringCache[12] ?? DecodeString(12, 257, 21); }
        public static string GetString13() { return StringCache[13] ?? DecodeString(13, 278, 11); }
        /// <summary>
        /// Six bytes from 289, ending at 294; 289 + 6 = 295 is slot 15's offset.
        /// </summary>
        public static string GetString14() { return StringCache[14] ?? DecodeString(14, 289, 6); }
        public static string GetString15() { return StringCache[15] ?? DecodeString(15, 295, 12); }
        /// <summary>
        /// Seven bytes, 307 to 313, right after slot 15's twelve bytes (295 + 12 = 307).
        /// </summary>
        public static string GetString16() { return StringCache[16] ?? DecodeString(16, 307, 7); }
        public static string GetString17() { return StringCache[17] ?? DecodeString(17, 314, 12); }
        public static string GetString18() { return StringCache[18] ?? DecodeString(18, 326, 8); }
        /// <summary>
        /// 334 + 14 = 348, the start used by GetString20.
        /// </summary>
        public static string GetString19() { return StringCache[19] ?? DecodeString(19, 334, 14); }
        public static string GetString20() { return StringCache[20] ?? DecodeString(20, 348, 10); }
        public static string GetString21() { return StringCache[21] ?? DecodeString(21, 358, 19); }
        public static string GetString22() { return StringCache[22] ?? DecodeString(22, 377, 9); }
        public static string GetString23() { return StringCache[23] ?? DecodeString(23, 386, 7); }
        public static string GetString24() { return StringCache[24] ?? DecodeString(24, 393, 12); }
        /// <summary>
        /// Ten bytes from 405, the point where slot 24's twelve bytes from 393 stop (393 + 12 =
        /// 405).
        /// </summary>
        public static string GetString25() { return StringCache[25] ?? DecodeString(25, 405, 10); }
        public static string GetString26() { return StringCache[26] ?? DecodeString(26, 415, 17); }
        public static string GetString27() { return StringCache[27] ?? DecodeString(27, 432, 23); }
        /// <summary>
        /// Nineteen bytes from 455 reach 473, so slot 29 starts at 474.
        /// </summary>
        public static string GetString28() { return StringCache[28] ?? DecodeString(28, 455, 19); }
        /// <summary>
        /// 474 + 22 = 496, the offset of slot 30. An edit that moves this start must also move
        /// every later offset by the same amount, or the decoded ranges stop lining up.
        /// </summary>
        public static string GetString29() { return StringCache[29] ?? DecodeString(29, 474, 22); }
        public static string GetString30() { return StringCache[30] ?? DecodeString(30, 496, 17); }
        /// <summary>
        /// A 44-byte range from 513 to 556. The sum 513 + 44 = 557 matches GetString32's offset,
        /// after slot 30's 17 bytes end at 513 (496 + 17).
        /// </summary>
        public static string GetString31() { return StringCache[31] ?? DecodeString(31, 513, 44); }
        public static string GetString32() { return StringCache[32] ?? DecodeString(32, 557, 13); }
        /// <summary>
        /// Slots 33 and 34 each take five bytes, back to back at 570 and 575.
        /// </summary>
        public static string GetString33() { return StringCache[33] ?? DecodeString(33, 570, 5); }
        /// <summary>
        /// 575 + 5 = 580, the start of slot 35's eleven-byte range.
        /// </summary>
        public static string GetString34() { return StringCache[34] ?? DecodeString(34, 575, 5); }
        public static string GetString35() { return StringCache[35] ?? DecodeString(35, 580, 11); }
        public static string GetString36() { return StringCache[36] ?? DecodeString(36, 591, 10); }
        public static string GetString37() { return StringCache[37] ?? DecodeString(37, 601, 9); }
        public static string GetString38() { return StringCache[38] ?? DecodeString(38, 610, 9); }
        public static string GetString39() { return StringCache[39] ?? DecodeString(39, 619, 6); }
        /// <summary>
        /// Eight bytes from 625, directly after slot 39's six bytes (619 + 6 = 625).
        /// </summary>
        public static string GetString40() { return StringCache[40] ?? DecodeString(40, 625, 8); }
        public static string GetString41() { return StringCache[41] ?? DecodeString(41, 633, 8); }
        public static string GetString42() { return StringCache[42] ?? DecodeString(42, 641, 6); }
        public static string GetString43() { return StringCache[43] ?? DecodeString(43, 647, 11); }
        public static string GetString44() { return StringCache[44] ?? DecodeString(44, 658, 5); }
        /// <summary>
        /// Slots 45 and 46 each take four bytes, at 663 and 667. Four bytes can decode to one
        /// character or up to four, depending on the sequences they hold.
        /// </summary>
        public static string GetString45() { return StringCache[45] ?? DecodeString(45, 663, 4); }
        public static string GetString46() { return StringCache[46] ?? DecodeString(46, 667, 4); }
        public static string GetString47() { return StringCache[47] ?? DecodeString(47, 671, 9); }
        public static string GetString48() { return StringCache[48] ?? DecodeString(48, 680, 8); }
        /// <summary>
        /// A three-byte range from 688; 688 + 3 = 691 starts slot 50.
        /// </summary>
        public static string GetString49() { return StringCache[49] ?? DecodeString(49, 688, 3); }
        public static string GetString50() { return StringCache[50] ?? DecodeString(50, 691, 12); }
        public static string GetString51() { return StringCache[51] ?? DecodeString(51, 703, 4); }
        public static string GetString52() { return StringCache[52] ?? DecodeString(52, 707, 9); }
        public static string GetString53() { return StringCache[53] ?? DecodeString(53, 716, 4); }
        public static string GetString54() { return StringCache[54] ?? DecodeString(54, 720, 10); }
        /// <summary>
        /// 730 + 6 = 736, where GetString56's eight bytes begin.
        /// </summary>
        public static string GetString55() { return StringCache[55] ?? DecodeString(55, 730, 6); }
        public static string GetString56() { return StringCache[56] ?? DecodeString(56, 736, 8); }
        public static string GetString57() { return StringCache[57] ?? DecodeString(57, 744, 4); }
        public static string GetString58() { return StringCache[58] ?? DecodeString(58, 748, 4); }
        public static string GetString59() { return StringCache[59] ?? DecodeString(59, 752, 6); }
        /// <summary>
        /// Twelve bytes from 758 run through 769, so slot 61 starts at 770.
        /// </summary>
        public static string GetString60() { return StringCache[60] ?? DecodeString(60, 758, 12); }
        public static string GetString61() { return StringCache[61] ?? DecodeString(61, 770, 9); }
        public static string GetString62() { return StringCache[62] ?? DecodeString(62, 779, 8); }
        public static string GetString63() { return StringCache[63] ?? DecodeString(63, 787, 4); }
        public static string GetString64() { return StringCache[64] ?? DecodeString(64, 791, 8); }
        public static string GetString65() { return StringCache[65] ?? DecodeString(65, 799, 4); }
        public static string GetString66() { return StringCache[66] ?? DecodeString(66, 803, 3); }
        /// <summary>
        /// Starts at 806 = 803 + 3, after slot 66's three bytes, and ends at 817.
        /// </summary>
        public static string GetString67() { return StringCache[67] ?? DecodeString(67, 806, 12); }
        public static string GetString68() { return StringCache[68] ?? DecodeString(68, 818, 11); }
        public static string GetString69() { return StringCache[69] ?? DecodeString(69, 829, 15); }
        public static string GetString70() { return StringCache[70] ?? DecodeString(70, 844, 9); }
        public static string GetString71() { return StringCache[71] ?? DecodeString(71, 853, 8); }
        public static string GetString72() { return StringCache[72] ?? DecodeString(72, 861, 5); }
        /// <summary>
        /// Sixteen bytes from 866; 866 + 16 = 882 is slot 74's offset.
        /// </summary>
        public static string GetString73() { return StringCache[73] ?? DecodeString(73, 866, 16); }
        public static string GetString74() { return StringCache[74] ?? DecodeString(74, 882, 14); }
        public static string GetString75() { return StringCache[75] ?? DecodeString(75, 896, 18); }
        public static string GetString76() { return StringCache[76] ?? DecodeString(76, 914, 11); }
        /// <summary>
        /// Length 0 makes Encoding.UTF8.GetString return an empty string without reading a byte,
        /// and offset 925 still passes the bounds check. Once stored, that empty string is
        /// non-null, so the ?? returns it on every later call. Changing EncodedData afterwards
        /// won't refill this slot.
        /// </summary>
        public static string GetString77() { return StringCache[77] ?? DecodeString(77, 925, 0); }
        /// <summary>
        /// Shares offset 925 with slot 77, which owns no bytes, so bytes 925 to 941 belong to this
        /// slot alone. The sum 925 + 17 = 942 gives GetString79's start.
        /// </summary>
        public static string GetString78() { return StringCache[78] ?? DecodeString(78, 925, 17); }
        public static string GetString79() { return StringCache[79] ?? DecodeString(79, 942, 7); }
        public static string GetString80() { return StringCache[80] ?? DecodeString(80, 949, 9); }
        /// <summary>
        /// Two bytes, 958 and 959. That is enough for two one-byte characters or one two-byte
        /// character.
        /// </summary>
        public static string GetString81() { return StringCache[81] ?? DecodeString(81, 958, 2); }
        public static string GetString82() { return StringCache[82] ?? DecodeString(82, 960, 13); }
        public static string GetString83() { return StringCache[83] ?? DecodeString(83, 973, 6); }
        public static string GetString84() { return StringCache[84] ?? DecodeString(84, 979, 6); }
        /// <summary>
        /// Fifty-nine bytes from 985 end at 1043, so slot 86 starts at 1044.
        /// </summary>
        public static string GetString85() { return StringCache[85] ?? DecodeString(85, 985, 59); }
        public static string GetString86() { return StringCache[86] ?? DecodeString(86, 1044, 6); }
        public static string GetString87() { return StringCache[87] ?? DecodeString(87, 1050, 14); }
        public static string GetString88() { return StringCache[88] ?? DecodeString(88, 1064, 6); }
        public static string GetString89() { return StringCache[89] ?? DecodeString(89, 1070, 19); }
        public static string GetString90() { return StringCache[90] ?? DecodeString(90, 1089, 8); }
        public static string GetString91() { return StringCache[91] ?? DecodeString(91, 1097, 8); }
        public static string GetString92() { return StringCache[92] ?? DecodeString(92, 1105, 6); }
        /// <summary>
        /// Forty-nine bytes from 1111; 1111 + 49 = 1160, slot 94's start.
        /// </summary>
        public static string GetString93() { return StringCache[93] ?? DecodeString(93, 1111, 49); }
        public static string GetString94() { return StringCache[94] ?? DecodeString(94, 1160, 6); }
        /// <summary>
        /// Thirty-six bytes from 1166, the point where slot 94's six bytes stop (1160 + 6).
        /// </summary>
        public static string GetString95() { return StringCache[95] ?? DecodeString(95, 1166, 36); }
        public static string GetString96() { return StringCache[96] ?? DecodeString(96, 1202, 10); }
        public static string GetString97() { return StringCache[97] ?? DecodeString(97, 1212, 9); }
        public static string GetString98() { return StringCache[98] ?? DecodeString(98, 1221, 12); }
        public static string GetString99() { return StringCache[99] ?? DecodeString(99, 1233, 18); }
        /// <summary>
        /// 126 bytes from 1251 through 1376; 1251 + 126 = 1377 starts GetString101. A long range
        /// costs more only on the first call, since later calls return the cached string.
        /// </summary>
        public static string GetString100() { return StringCache[100] ?? DecodeString(100, 1251, 126); }
        public static string GetString101() { return StringCache[101] ?? DecodeString(101, 1377, 23); }
        /// <summary>
        /// Forty bytes from 1400, ending at 1439, so slot 103 begins at 1440.
        /// </summary>
        public static string GetString102() { return StringCache[102] ?? DecodeString(102, 1400, 40); }
        /// <summary>
        /// Eighty-five bytes from 1440; 1440 + 85 = 1525, the offset of slot 104.
        /// </summary>
        public static string GetString103() { return StringCache[103] ?? DecodeString(103, 1440, 85); }
        public static string GetString104() { return StringCache[104] ?? DecodeString(104, 1525, 33); }
        public static string GetString105() { return StringCache[105] ?? DecodeString(105, 1558, 3); }
        public static string GetString106() { return StringCache[106] ?? DecodeString(106, 1561, 15); }
        public static string GetString107() { return StringCache[107] ?? DecodeString(107, 1576, 6); }
        /// <summary>
        /// Slots 108 and 112 both read 31 bytes, from 1582 and 1668. Their ranges don't touch,
        /// because slots 109 to 111 lie between them.
        /// </summary>
        public static string GetString108() { return StringCache[108] ?? DecodeString(108, 1582, 31); }
        public static string GetString109() { return StringCache[109] ?? DecodeString(109, 1613, 27); }
        public static string GetString110() { return StringCache[110] ?? DecodeString(110, 1640, 17); }
        public static string GetString111() { return StringCache[111] ?? DecodeString(111, 1657, 11); }
        /// <summary>
        /// 1668 + 31 = 1699, where slot 113's eleven bytes start.
        /// </summary>
        public static string GetString112() { return StringCache[112] ?? DecodeString(112, 1668, 31); }
        public static string GetString113() { return StringCache[113] ?? DecodeString(113, 1699, 11); }
        public static string GetString114() { return StringCache[114] ?? DecodeString(114, 1710, 28); }
        public static string GetString115() { return StringCache[115] ?? DecodeString(115, 1738, 11); }
        public static string GetString116() { return StringCache[116] ?? DecodeString(116, 1749, 18); }
        public static string GetString117() { return StringCache[117] ?? DecodeString(117, 1767, 23); }
        public static string GetString118() { return StringCache[118] ?? DecodeString(118, 1790, 10); }
        public static string GetString119() { return StringCache[119] ?? DecodeString(119, 1800, 8); }
        public static string GetString120() { return StringCache[120] ?? DecodeString(120, 1808, 15); }
        public static string GetString121() { return StringCache[121] ?? DecodeString(121, 1823, 8); }
        public static string GetString122() { return StringCache[122] ?? DecodeString(122, 1831, 7); }
        /// <summary>
        /// Twenty-six bytes from 1838; 1838 + 26 = 1864 feeds slot 124.
        /// </summary>
        public static string GetString123() { return StringCache[123] ?? DecodeString(123, 1838, 26); }
        public static string GetString124() { return StringCache[124] ?? DecodeString(124, 1864, 12); }
        public static string GetString125() { return StringCache[125] ?? DecodeString(125, 1876, 12); }
        public static string GetString126() { return StringCache[126] ?? DecodeString(126, 1888, 19); }
        public static string GetString127() { return StringCache[127] ?? DecodeString(127, 1907, 9); }
        public static string GetString128() { return StringCache[128] ?? DecodeString(128, 1916, 20); }
        public static string GetString129() { return StringCache[129] ?? DecodeString(129, 1936, 12); }
        public static string GetString130() { return StringCache[130] ?? DecodeString(130, 1948, 16); }
        public static string GetString131() { return StringCache[131] ?? DecodeString(131, 1964, 9); }
        public static string GetString132() { return StringCache[132] ?? DecodeString(132, 1973, 6); }
        public static string GetString133() { return StringCache[133] ?? DecodeString(133, 1979, 12); }
        /// <summary>
        /// Twenty bytes, 1991 to 2010, so slot 135 starts at 2011.
        /// </summary>
        public static string GetString134() { return StringCache[134] ?? DecodeString(134, 1991, 20); }
        public static string GetString135() { return StringCache[135] ?? DecodeString(135, 2011, 13); }
        public static string GetString136() { return StringCache[136] ?? DecodeString(136, 2024, 16); }
        public static string GetString137() { return StringCache[137] ?? DecodeString(137, 2040, 15); }
        public static string GetString138() { return StringCache[138] ?? DecodeString(138, 2055, 4); }
        public static string GetString139() { return StringCache[139] ?? DecodeString(139, 2059, 17); }
        public static string GetString140() { return StringCache[140] ?? DecodeString(140, 2076, 14); }
        public static string GetString141() { return StringCache[141] ?? DecodeString(141, 2090, 8); }
        public static string GetString142() { return StringCache[142] ?? DecodeString(142, 2098, 18); }
        public static string GetString143() { return StringCache[143] ?? DecodeString(143, 2116, 6); }
        public static string GetString144() { return StringCache[144] ?? DecodeString(144, 2122, 6); }
        public static string GetString145() { return StringCache[145] ?? DecodeString(145, 2128, 6); }
        /// <summary>
        /// Twenty-eight bytes from 2134; 2134 + 28 = 2162 is GetString147's offset.
        /// </summary>
        public static string GetString146() { return StringCache[146] ?? DecodeString(146, 2134, 28); }
        public static string GetString147() { return StringCache[147] ?? DecodeString(147, 2162, 15); }
        public static string GetString148() { return StringCache[148] ?? DecodeString(148, 2177, 15); }
        public static string GetString149() { return StringCache[149] ?? DecodeString(149, 2192, 9); }
        public static string GetString150() { return StringCache[150] ?? DecodeString(150, 2201, 7); }
        /// <summary>
        /// Thirty-seven bytes from 2208 end at 2244, so the next range opens at 2245.
        /// </summary>
        public static string GetString151() { return StringCache[151] ?? DecodeString(151, 2208, 37); }
        public static string GetString152() { return StringCache[152] ?? DecodeString(152, 2245, 10); }
        /// <summary>
        /// Sixty-eight bytes from 2255; 2255 + 68 = 2323, slot 154's start.
        /// </summary>
        public static string GetString153() { return StringCache[153] ?? DecodeString(153, 2255, 68); }
        public static string GetString154() { return StringCache[154] ?? DecodeString(154, 2323, 19); }
        public static string GetString155() { return StringCache[155] ?? DecodeString(155, 2342, 14); }
        public static string GetString156() { return StringCache[156] ?? DecodeString(156, 2356, 3); }
        /// <summary>
        /// A single byte at 2359 decodes to one character. A lone byte of 0x80 or above is not a
        /// complete UTF-8 sequence and becomes U+FFFD.
        /// </summary>
        public static string GetString157() { return StringCache[157] ?? DecodeString(157, 2359, 1); }
        /// <summary>
        /// Starts at 2360 = 2359 + 1 and reads 123 bytes, reaching 2482; slot 159 begins at 2483.
        /// </summary>
        public static string GetString158() { return StringCache[158] ?? DecodeString(158, 2360, 123); }
        /// <summary>
        /// 2483 + 39 = 2522, the offset GetString160 uses.
        /// </summary>
        public static string GetString159() { return StringCache[159] ?? DecodeString(159, 2483, 39); }
        /// <summary>
        /// Fifty-nine bytes from 2522 run through 2580, so slot 161 starts at 2581.
        /// </summary>
        public static string GetString160() { return StringCache[160] ?? DecodeString(160, 2522, 59); }
        public static string GetString161() { return StringCache[161] ?? DecodeString(161, 2581, 5); }
        public static string GetString162() { return StringCache[162] ?? DecodeString(162, 2586, 27); }
        /// <summary>
        /// Slots 163 and 164 take two bytes each, at 2613 and 2615 (2613 + 2).
        /// </summary>
        public static string GetString163() { return StringCache[163] ?? DecodeString(163, 2613, 2); }
        /// <summary>
        /// 2615 + 2 = 2617, the start of slot 165's five bytes.
        /// </summary>
        public static string GetString164() { return StringCache[164] ?? DecodeString(164, 2615, 2); }
        public static string GetString165() { return StringCache[165] ?? DecodeString(165, 2617, 5); }
        public static string GetString166() { return StringCache[166] ?? DecodeString(166, 2622, 23); }
        public static string GetString167() { return StringCache[167] ?? DecodeString(167, 2645, 10); }
        /// <summary>
        /// Seventy-two bytes from 2655; 2655 + 72 = 2727 starts slot 169.
        /// </summary>
        public static string GetString168() { return StringCache[168] ?? DecodeString(168, 2655, 72); }
        public static string GetString169() { return StringCache[169] ?? DecodeString(169, 2727, 13); }
        /// <summary>
        /// 152 bytes from 2740 through 2891. The sum 2740 + 152 = 2892 is where GetString171
        /// begins.
        /// </summary>
        public static string GetString170() { return StringCache[170] ?? DecodeString(170, 2740, 152); }
        public static string GetString171() { return StringCache[171] ?? DecodeString(171, 2892, 18); }
        public static string GetString172() { return StringCache[172] ?? DecodeString(172, 2910, 6); }
        public static string GetString173() { return StringCache[173] ?? DecodeString(173, 2916, 38); }
        public static string GetString174() { return StringCache[174] ?? DecodeString(174, 2954, 16); }
        public static string GetString175() { return StringCache[175] ?? DecodeString(175, 2970, 4); }
        /// <summary>
        /// Thirty-six bytes from 2974 end at 3009, so slot 177 begins at 3010.
        /// </summary>
        public static string GetString176() { return StringCache[176] ?? DecodeString(176, 2974, 36); }
        public static string GetString177() { return StringCache[177] ?? DecodeString(177, 3010, 27); }
        /// <summary>
        /// Ninety-one bytes from 3037; 3037 + 91 = 3128, slot 179's offset.
        /// </summary>
        public static string GetString178() { return StringCache[178] ?? DecodeString(178, 3037, 91); }
        public static string GetString179() { return StringCache[179] ?? DecodeString(179, 3128, 21); }
        public static string GetString180() { return StringCache[180] ?? DecodeString(180, 3149, 12); }
        /// <summary>
        /// 112 bytes from 3161 through 3272; slot 182 starts at 3273 = 3161 + 112.
        /// </summary>
        public static string GetString181() { return StringCache[181] ?? DecodeString(181, 3161, 112); }
        public static string GetString182() { return StringCache[182] ?? DecodeString(182, 3273, 19); }
        public static string GetString183() { return StringCache[183] ?? DecodeString(183, 3292, 15); }
        /// <summary>
        /// 166 bytes from 3307; 3307 + 166 = 3473, the start of slot 185.
        /// </summary>
        public static string GetString184() { return StringCache[184] ?? DecodeString(184, 3307, 166); }
        public static string GetString185() { return StringCache[185] ?? DecodeString(185, 3473, 21); }
        public static string GetString186() { return StringCache[186] ?? DecodeString(186, 3494, 37); }
        /// <summary>
        /// Sixty-eight bytes from 3531 reach 3598, so GetString188 opens at 3599.
        /// </summary>
        public static string GetString187() { return StringCache[187] ?? DecodeString(187, 3531, 68); }
        public static string GetString188() { return StringCache[188] ?? DecodeString(188, 3599, 12); }
        /// <summary>
        /// Seventy-seven bytes from 3611; 3611 + 77 = 3688 feeds slot 190.
        /// </summary>
        public static string GetString189() { return StringCache[189] ?? DecodeString(189, 3611, 77); }
        public static string GetString190() { return StringCache[190] ?? DecodeString(190, 3688, 18); }
        public static string GetString191() { return StringCache[191] ?? DecodeString(191, 3706, 17); }
        /// <summary>
        /// Forty-two bytes from 3723; 3723 + 42 = 3765, the offset of slot 193.
        /// </summary>
        public static string GetString192() { return StringCache[192] ?? DecodeString(192, 3723, 42); }
        public static string GetString193() { return StringCache[193] ?? DecodeString(193, 3765, 12); }
        public static string GetString194() { return StringCache[194] ?? DecodeString(194, 3777, 25); }
        public static string GetString195() { return StringCache[195] ?? DecodeString(195, 3802, 16); }
        /// <summary>
        /// 105 bytes from 3818 through 3922, so slot 197 starts at 3923.
        /// </summary>
        public static string GetString196() { return StringCache[196] ?? DecodeString(196, 3818, 105); }
        public static string GetString197() { return StringCache[197] ?? DecodeString(197, 3923, 13); }
        public static string GetString198() { return StringCache[198] ?? DecodeString(198, 3936, 12); }
        public static string GetString199() { return StringCache[199] ?? DecodeString(199, 3948, 14); }
        public static string GetString200() { return StringCache[200] ?? DecodeString(200, 3962, 7); }
        public static string GetString201() { return StringCache[201] ?? DecodeString(201, 3969, 11); }
        public static string GetString202() { return StringCache[202] ?? DecodeString(202, 3980, 5); }
        public static string GetString203() { return StringCache[203] ?? DecodeString(203, 3985, 12); }
        public static string GetString204() { return StringCache[204] ?? DecodeString(204, 3997, 6); }
        public static string GetString205() { return StringCache[205] ?? DecodeString(205, 4003, 11); }
        public static string GetString206() { return StringCache[206] ?? DecodeString(206, 4014, 4); }
        public static string GetString207() { return StringCache[207] ?? DecodeString(207, 4018, 21); }
        public static string GetString208() { return StringCache[208] ?? DecodeString(208, 4039, 9); }
        public static string GetString209() { return StringCache[209] ?? DecodeString(209, 4048, 5); }
        public static string GetString210() { return StringCache[210] ?? DecodeString(210, 4053, 12); }
        public static string GetString211() { return StringCache[211] ?? DecodeString(211, 4065, 13); }
        public static string GetString212() { return StringCache[212] ?? DecodeString(212, 4078, 16); }
        public static string GetString213() { return StringCache[213] ?? DecodeString(213, 4094, 18); }
        public static string GetString214() { return StringCache[214] ?? DecodeString(214, 4112, 24); }
        public static string GetString215() { return StringCache[215] ?? DecodeString(215, 4136, 15); }
        public static string GetString216() { return StringCache[216] ?? DecodeString(216, 4151, 14); }
        public static string GetString217() { return StringCache[217] ?? DecodeString(217, 4165, 7); }
        public static string GetString218() { return StringCache[218] ?? DecodeString(218, 4172, 15); }
        /// <summary>
        /// Eighty-three bytes from 4187; 4187 + 83 = 4270 is GetString220's start.
        /// </summary>
        public static string GetString219() { return StringCache[219] ?? DecodeString(219, 4187, 83); }
        public static string GetString220() { return StringCache[220] ?? DecodeString(220, 4270, 12); }
        /// <summary>
        /// Forty-seven bytes from 4282 end at 4328, so slot 222 begins at 4329.
        /// </summary>
        public static string GetString221() { return StringCache[221] ?? DecodeString(221, 4282, 47); }
        public static string GetString222() { return StringCache[222] ?? DecodeString(222, 4329, 12); }
        public static string GetString223() { return StringCache[223] ?? DecodeString(223, 4341, 27); }
        public static string GetString224() { return StringCache[224] ?? DecodeString(224, 4368, 7); }
        public static string GetString225() { return StringCache[225] ?? DecodeString(225, 4375, 22); }
        public static string GetString226() { return StringCache[226] ?? DecodeString(226, 4397, 25); }
        public static string GetString227() { return StringCache[227] ?? DecodeString(227, 4422, 20); }
        public static string GetString228() { return StringCache[228] ?? DecodeString(228, 4442, 19); }
        public static string GetString229() { return StringCache[229] ?? DecodeString(229, 4461, 20); }
        public static string GetString230() { return StringCache[230] ?? DecodeString(230, 4481, 19); }
        /// <summary>
        /// Slots 231 to 239 take 17 bytes each, so their offsets step by 17: 4500, 4517, 4534, up
        /// to 4636. Then 4636 + 17 = 4653 begins the next run.
        /// </summary>
        public static string GetString231() { return StringCache[231] ?? DecodeString(231, 4500, 17); }
        public static string GetString232() { return StringCache[232] ?? DecodeString(232, 4517, 17); }
        public static string GetString233() { return StringCache[233] ?? DecodeString(233, 4534, 17); }
        public static string GetString234() { return StringCache[234] ?? DecodeString(234, 4551, 17); }
        public static string GetString235() { return StringCache[235] ?? DecodeString(235, 4568, 17); }
        public static string GetString236() { return StringCache[236] ?? DecodeString(236, 4585, 17); }
        public static string GetString237() { return StringCache[237] ?? DecodeString(237, 4602, 17); }
        public static string GetString238() { return StringCache[238] ?? DecodeString(238, 4619, 17); }
        public static string GetString239() { return StringCache[239] ?? DecodeString(239, 4636, 17); }
        /// <summary>
        /// Slots 240 to 251 take 18 bytes each; 4653 + 12 × 18 = 4869 is exactly slot 252's offset.
        /// Lengthening one of them means moving every offset after it.
        /// </summary>
        public static string GetString240() { return StringCache[240] ?? DecodeString(240, 4653, 18); }
        public static string GetString241() { return StringCache[241] ?? DecodeString(241, 4671, 18); }
        public static string GetString242() { return StringCache[242] ?? DecodeString(242, 4689, 18); }
        public static string GetString243() { return StringCache[243] ?? DecodeString(243, 4707, 18); }
        public static string GetString244() { return StringCache[244] ?? DecodeString(244, 4725, 18); }
        public static string GetString245() { return StringCache[245] ?? DecodeString(245, 4743, 18); }
        public static string GetString246() { return StringCache[246] ?? DecodeString(246, 4761, 18); }
        public static string GetString247() { return StringCache[247] ?? DecodeString(247, 4779, 18); }
        public static string GetString248() { return StringCache[248] ?? DecodeString(248, 4797, 18); }
        public static string GetString249() { return StringCache[249] ?? DecodeString(249, 4815, 18); }
        public static string GetString250() { return StringCache[250] ?? DecodeString(250, 4833, 18); }
        public static string GetString251() { return StringCache[251] ?? DecodeString(251, 4851, 18); }
        /// <summary>
        /// Slots 252 to 258 take 19 bytes each; 4869 + 7 × 19 = 5002, the start of slot 259.
        /// </summary>
        public static string GetString252() { return StringCache[252] ?? DecodeString(252, 4869, 19); }
        public static string GetString253() { return StringCache[253] ?? DecodeString(253, 4888, 19); }
        public static string GetString254() { return StringCache[254] ?? DecodeString(254, 4907, 19); }
        public static string GetString255() { return StringCache[255] ?? DecodeString(255, 4926, 19); }
        public static string GetString256() { return StringCache[256] ?? DecodeString(256, 4945, 19); }
        public static string GetString257() { return StringCache[257] ?? DecodeString(257, 4964, 19); }
        public static string GetString258() { return StringCache[258] ?? DecodeString(258, 4983, 19); }
        /// <summary>
        /// Eighty-one bytes from 5002; 5002 + 81 = 5083 feeds GetString260.
        /// </summary>
        public static string GetString259() { return StringCache[259] ?? DecodeString(259, 5002, 81); }
        /// <summary>
        /// Sixty-five bytes from 5083 through 5147, so slot 261 opens at 5148.
        /// </summary>
        public static string GetString260() { return StringCache[260] ?? DecodeString(260, 5083, 65); }
        public static string GetString261() { return StringCache[261] ?? DecodeString(261, 5148, 3); }
        public static string GetString262() { return StringCache[262] ?? DecodeString(262, 5151, 32); }
        public static string GetString263() { return StringCache[263] ?? DecodeString(263, 5183, 11); }
        public static string GetString264() { return StringCache[264] ?? DecodeString(264, 5194, 18); }
        public static string GetString265() { return StringCache[265] ?? DecodeString(265, 5212, 5); }
        public static string GetString266() { return StringCache[266] ?? DecodeString(266, 5217, 19); }
        public static string GetString267() { return StringCache[267] ?? DecodeString(267, 5236, 11); }
        public static string GetString268() { return StringCache[268] ?? DecodeString(268, 5247, 7); }
        /// <summary>
        /// Slots 269 and 270 take two bytes each, at 5254 and 5256. Slot 271 then takes five bytes
        /// from 5258, ending at 5262.
        /// </summary>
        public static string GetString269() { return StringCache[269] ?? DecodeString(269, 5254, 2); }
        public static string GetString270() { return StringCache[270] ?? DecodeString(270, 5256, 2); }
        /// <summary>
        /// Five bytes from 5258; 5258 + 5 = 5263, where the two-byte slots 272 to 277 resume.
        /// </summary>
        public static string GetString271() { return StringCache[271] ?? DecodeString(271, 5258, 5); }
        public static string GetString272() { return StringCache[272] ?? DecodeString(272, 5263, 2); }
        public static string GetString273() { return StringCache[273] ?? DecodeString(273, 5265, 2); }
        public static string GetString274() { return StringCache[274] ?? DecodeString(274, 5267, 2); }
        public static string GetString275() { return StringCache[275] ?? DecodeString(275, 5269, 2); }
        public static string GetString276() { return StringCache[276] ?? DecodeString(276, 5271, 2); }
        public static string GetString277() { return StringCache[277] ?? DecodeString(277, 5273, 2); }
        /// <summary>
        /// One byte at 5275, the point where slot 277's two bytes end (5273 + 2). Slot 279 follows
        /// at 5276.
        /// </summary>
        public static string GetString278() { return StringCache[278] ?? DecodeString(278, 5275, 1); }
        /// <summary>
        /// Slots 279 and 280 read four bytes each, at 5276 and 5280, so slot 281 starts at 5284.
        /// </summary>
        public static string GetString279() { return StringCache[279] ?? DecodeString(279, 5276, 4); }
        public static string GetString280() { return StringCache[280] ?? DecodeString(280, 5280, 4); }
        /// <summary>
        /// Slots 281 to 296 take two bytes each, 5284 through 5315; 5284 + 16 × 2 = 5316, where
        /// GetString297 starts.
        /// </summary>
        public static string GetString281() { return StringCache[281] ?? DecodeString(281, 5284, 2); }
        public static string GetString282() { return StringCache[282] ?? DecodeString(282, 5286, 2); }
        public static string GetString283() { return StringCache[283] ?? DecodeString(283, 5288, 2); }
        public static string GetString284() { return StringCache[284] ?? DecodeString(284, 5290, 2); }
        public static string GetString285() { return StringCache[285] ?? DecodeString(285, 5292, 2); }
        public static string GetString286() { return StringCache[286] ?? DecodeString(286, 5294, 2); }
        public static string GetString287() { return StringCache[287] ?? DecodeString(287, 5296, 2); }
        public static string GetString288() { return StringCache[288] ?? DecodeString(288, 5298, 2); }
        public static string GetString289() { return StringCache[289] ?? DecodeString(289, 5300, 2); }
        public static string GetString290() { return StringCache[290] ?? DecodeString(290, 5302, 2); }
        public static string GetString291() { return StringCache[291] ?? DecodeString(291, 5304, 2); }
        public static string GetString292() { return StringCache[292] ?? DecodeString(292, 5306, 2); }
        public static string GetString293() { return StringCache[293] ?? DecodeString(293, 5308, 2); }
        public static string GetString294() { return StringCache[294] ?? DecodeString(294, 5310, 2); }
        public static string GetString295() { return StringCache[295] ?? DecodeString(295, 5312, 2); }
        public static string GetString296() { return StringCache[296] ?? DecodeString(296, 5314, 2); }
        /// <summary>
        /// 172 bytes from 5316; 5316 + 172 = 5488, the offset of slot 298.
        /// </summary>
        public static string GetString297() { return StringCache[297] ?? DecodeString(297, 5316, 172); }
        /// <summary>
        /// Twenty-six bytes from 5488 end at 5513, so slot 299 begins at 5514.
        /// </summary>
        public static string GetString298() { return StringCache[298] ?? DecodeString(298, 5488, 26); }
        public static string GetString299() { return StringCache[299] ?? DecodeString(299, 5514, 19); }
        public static string GetString300() { return StringCache[300] ?? DecodeString(300, 5533, 15); }
        public static string GetString301() { return StringCache[301] ?? DecodeString(301, 5548, 5); }
        public static string GetString302() { return StringCache[302] ?? DecodeString(302, 5553, 12); }
        public static string GetString303() { return StringCache[303] ?? DecodeString(303, 5565, 3); }
        public static string GetString304() { return StringCache[304] ?? DecodeString(304, 5568, 4); }
        public static string GetString305() { return StringCache[305] ?? DecodeString(305, 5572, 7); }
        public static string GetString306() { return StringCache[306] ?? DecodeString(306, 5579, 8); }
        public static string GetString307() { return StringCache[307] ?? DecodeString(307, 5587, 10); }
        public static string GetString308() { return StringCache[308] ?? DecodeString(308, 5597, 11); }
        public static string GetString309() { return StringCache[309] ?? DecodeString(309, 5608, 10); }
        /// <summary>
        /// Slots 310 to 318 take two bytes each; 5618 + 9 × 2 = 5636, slot 319's offset.
        /// </summary>
        public static string GetString310() { return StringCache[310] ?? DecodeString(310, 5618, 2); }
        public static string GetString311() { return StringCache[311] ?? DecodeString(311, 5620, 2); }
        public static string GetString312() { return StringCache[312] ?? DecodeString(312, 5622, 2); }
        public static string GetString313() { return StringCache[313] ?? DecodeString(313, 5624, 2); }
        public static string GetString314() { return StringCache[314] ?? DecodeString(314, 5626, 2); }
        public static string GetString315() { return StringCache[315] ?? DecodeString(315, 5628, 2); }
        public static string GetString316() { return StringCache[316] ?? DecodeString(316, 5630, 2); }
        public static string GetString317() { return StringCache[317] ?? DecodeString(317, 5632, 2); }
        public static string GetString318() { return StringCache[318] ?? DecodeString(318, 5634, 2); }
        /// <summary>
        /// Slots 319 to 329 take three bytes each; 5636 + 11 × 3 = 5669, where slot 330 starts.
        /// </summary>
        public static string GetString319() { return StringCache[319] ?? DecodeString(319, 5636, 3); }
        public static string GetString320() { return StringCache[320] ?? DecodeString(320, 5639, 3); }
        public static string GetString321() { return StringCache[321] ?? DecodeString(321, 5642, 3); }
        public static string GetString322() { return StringCache[322] ?? DecodeString(322, 5645, 3); }
        public static string GetString323() { return StringCache[323] ?? DecodeString(323, 5648, 3); }
        public static string GetString324() { return StringCache[324] ?? DecodeString(324, 5651, 3); }
        public static string GetString325() { return StringCache[325] ?? DecodeString(325, 5654, 3); }
        public static string GetString326() { return StringCache[326] ?? DecodeString(326, 5657, 3); }
        public static string GetString327() { return StringCache[327] ?? DecodeString(327, 5660, 3); }
        public static string GetString328() { return StringCache[328] ?? DecodeString(328, 5663, 3); }
        public static string GetString329() { return StringCache[329] ?? DecodeString(329, 5666, 3); }
        /// <summary>
        /// Slots 330 to 338 take eight bytes each; 5669 + 9 × 8 = 5741, the start of slot 339.
        /// </summary>
        public static string GetString330() { return StringCache[330] ?? DecodeString(330, 5669, 8); }
        public static string GetString331() { return StringCache[331] ?? DecodeString(331, 5677, 8); }
        public static string GetString332() { return StringCache[332] ?? DecodeString(332, 5685, 8); }
        public static string GetString333() { return StringCache[333] ?? DecodeString(333, 5693, 8); }
        public static string GetString334() { return StringCache[334] ?? DecodeString(334, 5701, 8); }
        public static string GetString335() { return StringCache[335] ?? DecodeString(335, 5709, 8); }
        public static string GetString336() { return StringCache[336] ?? DecodeString(336, 5717, 8); }
        public static string GetString337() { return StringCache[337] ?? DecodeString(337, 5725, 8); }
        public static string GetString338() { return StringCache[338] ?? DecodeString(338, 5733, 8); }
        /// <summary>
        /// Slots 339 to 349 take nine bytes each; 5741 + 11 × 9 = 5840 feeds slot 350.
        /// </summary>
        public static string GetString339() { return StringCache[339] ?? DecodeString(339, 5741, 9); }
        public static string GetString340() { return StringCache[340] ?? DecodeString(340, 5750, 9); }
        public static string GetString341() { return StringCache[341] ?? DecodeString(341, 5759, 9); }
        public static string GetString342() { return StringCache[342] ?? DecodeString(342, 5768, 9); }
        public static string GetString343() { return StringCache[343] ?? DecodeString(343, 5777, 9); }
        public static string GetString344() { return StringCache[344] ?? DecodeString(344, 5786, 9); }
        public static string GetString345() { return StringCache[345] ?? DecodeString(345, 5795, 9); }
        public static string GetString346() { return StringCache[346] ?? DecodeString(346, 5804, 9); }
        public static string GetString347() { return StringCache[347] ?? DecodeString(347, 5813, 9); }
        public static string GetString348() { return StringCache[348] ?? DecodeString(348, 5822, 9); }
        public static string GetString349() { return StringCache[349] ?? DecodeString(349, 5831, 9); }
        /// <summary>
        /// Slots 350 to 358 take seven bytes each; 5840 + 9 × 7 = 5903, where slot 359 begins.
        /// </summary>
        public static string GetString350() { return StringCache[350] ?? DecodeString(350, 5840, 7); }
        public static string GetString351() { return StringCache[351] ?? DecodeString(351, 5847, 7); }
        public static string GetString352() { return StringCache[352] ?? DecodeString(352, 5854, 7); }
        public static string GetString353() { return StringCache[353] ?? DecodeString(353, 5861, 7); }
        public static string GetString354() { return StringCache[354] ?? DecodeString(354, 5868, 7); }
        public static string GetString355() { return StringCache[355] ?? DecodeString(355, 5875, 7); }
        public static string GetString356() { return StringCache[356] ?? DecodeString(356, 5882, 7); }
        public static string GetString357() { return StringCache[357] ?? DecodeString(357, 5889, 7); }
        public static string GetString358() { return StringCache[358] ?? DecodeString(358, 5896, 7); }
        /// <summary>
        /// Slots 359 to 369 take eight bytes each; 5903 + 11 × 8 = 5991, slot 370's offset.
        /// </summary>
        public static string GetString359() { return StringCache[359] ?? DecodeString(359, 5903, 8); }
        public static string GetString360() { return StringCache[360] ?? DecodeString(360, 5911, 8); }
        public static string GetString361() { return StringCache[361] ?? DecodeString(361, 5919, 8); }
        public static string GetString362() { return StringCache[362] ?? DecodeString(362, 5927, 8); }
        public static string GetString363() { return StringCache[363] ?? DecodeString(363, 5935, 8); }
        public static string GetString364() { return StringCache[364] ?? DecodeString(364, 5943, 8); }
        public static string GetString365() { return StringCache[365] ?? DecodeString(365, 5951, 8); }
        public static string GetString366() { return StringCache[366] ?? DecodeString(366, 5959, 8); }
        public static string GetString367() { return StringCache[367] ?? DecodeString(367, 5967, 8); }
        public static string GetString368() { return StringCache[368] ?? DecodeString(368, 5975, 8); }
        public static string GetString369() { return StringCache[369] ?? DecodeString(369, 5983, 8); }
        /// <summary>
        /// Slots 370 to 378 take fourteen bytes each; 5991 + 9 × 14 = 6117, the start of slot 379.
        /// </summary>
        public static string GetString370() { return StringCache[370] ?? DecodeString(370, 5991, 14); }
        public static string GetString371() { return StringCache[371] ?? DecodeString(371, 6005, 14); }
        public static string GetString372() { return StringCache[372] ?? DecodeString(372, 6019, 14); }
        public static string GetString373() { return StringCache[373] ?? DecodeString(373, 6033, 14); }
        public static string GetString374() { return StringCache[374] ?? DecodeString(374, 6047, 14); }
        public static string GetString375() { return StringCache[375] ?? DecodeString(375, 6061, 14); }
        public static string GetString376() { return StringCache[376] ?? DecodeString(376, 6075, 14); }
        public static string GetString377() { return StringCache[377] ?? DecodeString(377, 6089, 14); }
        public static string GetString378() { return StringCache[378] ?? DecodeString(378, 6103, 14); }
        /// <summary>
        /// Slots 379 to 386 take fifteen bytes each; 6117 + 8 × 15 = 6237, which is the size of
        /// EncodedData.
        /// </summary>
        public static string GetString379() { return StringCache[379] ?? DecodeString(379, 6117, 15); }
        public static string GetString380() { return StringCache[380] ?? DecodeString(380, 6132, 15); }
        public static string GetString381() { return StringCache[381] ?? DecodeString(381, 6147, 15); }
        public static string GetString382() { return StringCache[382] ?? DecodeString(382, 6162, 15); }
        public static string GetString383() { return StringCache[383] ?? DecodeString(383, 6177, 15); }
        public static string GetString384() { return StringCache[384] ?? DecodeString(384, 6192, 15); }
        public static string GetString385() { return StringCache[385] ?? DecodeString(385, 6207, 15); }
        /// <summary>
        /// The last range that holds bytes, 6222 through 6236. Since 6222 + 15 = 6237 equals
        /// EncodedData.Length, any larger length here would make GetString throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetString386() { return StringCache[386] ?? DecodeString(386, 6222, 15); }
        /// <summary>
        /// Slots from 387 on are appended at offset 6237. Their slices are not in EncodedData yet,
        /// so each spans 0 bytes and the next one starts at the same offset.
        /// </summary>
        public static string GetString387() { return StringCache[387] ?? DecodeString(387, 6237, 0); }
        /// <summary>
        /// Offset 6237 with length 0 passes GetString's bounds check, because the array length
        /// minus the offset is 0, which is not less than the count of 0. The call returns an empty
        /// string, while an offset of 6238 would throw.
        /// </summary>
        public static string GetString388() { return StringCache[388] ?? DecodeString(388, 6237, 0); }
        public static string GetString389() { return StringCache[389] ?? DecodeString(389, 6237, 0); }
        public static string GetString390() { return StringCache[390] ?? DecodeString(390, 6237, 0); }
        public static string GetString391() { return StringCache[391] ?? DecodeString(391, 6237, 0); }
        public static string GetString392() { return StringCache[392] ?? DecodeString(392, 6237, 0); }
        public static string GetString393() { return StringCache[393] ?? DecodeString(393, 6237, 0); }
        public static string GetString394() { return StringCache[394] ?? DecodeString(394, 6237, 0); }
        public static string GetString395() { return StringCache[395] ?? DecodeString(395, 6237, 0); }
        public static string GetString396() { return StringCache[396] ?? DecodeString(396, 6237, 0); }
        public static string GetString397() { return StringCache[397] ?? DecodeString(397, 6237, 0); }
        /// <summary>
        /// Like every accessor in this block, the first call stores an empty string. The ?? never
        /// calls DecodeString again for this slot, even if EncodedData later grows and gains bytes
        /// at 6237.
        /// </summary>
        public static string GetString398() { return StringCache[398] ?? DecodeString(398, 6237, 0); }
        public static string GetString399() { return StringCache[399] ?? DecodeString(399, 6237, 0); }
        public static string GetString400() { return StringCache[400] ?? DecodeString(400, 6237, 0); }
        public static string GetString401() { return StringCache[401] ?? DecodeString(401, 6237, 0); }
        public static string GetString402() { return StringCache[402] ?? DecodeString(402, 6237, 0); }
        public static string GetString403() { return StringCache[403] ?? DecodeString(403, 6237, 0); }
        public static string GetString404() { return StringCache[404] ?? DecodeString(404, 6237, 0); }
        public static string GetString405() { return StringCache[405] ?? DecodeString(405, 6237, 0); }
        public static string GetString406() { return StringCache[406] ?? DecodeString(406, 6237, 0); }
        public static string GetString407() { return StringCache[407] ?? DecodeString(407, 6237, 0); }
        public static string GetString408() { return StringCache[408] ?? DecodeString(408, 6237, 0); }
        public static string GetString409() { return StringCache[409] ?? DecodeString(409, 6237, 0); }
        public static string GetString410() { return StringCache[410] ?? DecodeString(410, 6237, 0); }
        public static string GetString411() { return StringCache[411] ?? DecodeString(411, 6237, 0); }
        public static string GetString412() { return StringCache[412] ?? DecodeString(412, 6237, 0); }
        public static string GetString413() { return StringCache[413] ?? DecodeString(413, 6237, 0); }
        public static string GetString414() { return StringCache[414] ?? DecodeString(414, 6237, 0); }
        public static string GetString415() { return StringCache[415] ?? DecodeString(415, 6237, 0); }
        public static string GetString416() { return StringCache[416] ?? DecodeString(416, 6237, 0); }
        public static string GetString417() { return StringCache[417] ?? DecodeString(417, 6237, 0); }
        public static string GetString418() { return StringCache[418] ?? DecodeString(418, 6237, 0); }
        public static string GetString419() { return StringCache[419] ?? DecodeString(419, 6237, 0); }
        public static string GetString420() { return StringCache[420] ?? DecodeString(420, 6237, 0); }
        public static string GetString421() { return StringCache[421] ?? DecodeString(421, 6237, 0); }
        public static string GetString422() { return StringCache[422] ?? DecodeString(422, 6237, 0); }
        public static string GetString423() { return StringCache[423] ?? DecodeString(423, 6237, 0); }
        public static string GetString424() { return StringCache[424] ?? DecodeString(424, 6237, 0); }
        public static string GetString425() { return StringCache[425] ?? DecodeString(425, 6237, 0); }
        public static string GetString426() { return StringCache[426] ?? DecodeString(426, 6237, 0); }
        public static string GetString427() { return StringCache[427] ?? DecodeString(427, 6237, 0); }
        public static string GetString428() { return StringCache[428] ?? DecodeString(428, 6237, 0); }
        /// <summary>
        /// Slot numbers here continue from 434. Indexes only have to be distinct and below 1521;
        /// they need not follow one another.
        /// </summary>
        public static string GetString434() { return StringCache[434] ?? DecodeString(434, 6237, 0); }
        public static string GetString435() { return StringCache[435] ?? DecodeString(435, 6237, 0); }
        public static string GetString436() { return StringCache[436] ?? DecodeString(436, 6237, 0); }
        public static string GetString437() { return StringCache[437] ?? DecodeString(437, 6237, 0); }
        public static string GetString438() { return StringCache[438] ?? DecodeString(438, 6237, 0); }
        public static string GetString439() { return StringCache[439] ?? DecodeString(439, 6237, 0); }
        public static string GetString440() { return StringCache[440] ?? DecodeString(440, 6237, 0); }
        public static string GetString441() { return StringCache[441] ?? DecodeString(441, 6237, 0); }
        public static string GetString442() { return StringCache[442] ?? DecodeString(442, 6237, 0); }
        public static string GetString443() { return StringCache[443] ?? DecodeString(443, 6237, 0); }
        /// <summary>
        /// Slot 445 shares offset 6237 and length 0 with its neighbours, so its result can't be
        /// told apart from theirs by content, only by slot number.
        /// </summary>
        public static string GetString445() { return StringCache[445] ?? DecodeString(445, 6237, 0); }
        /// <summary>
        /// The accessors in this part go from slot 445 straight to 479. Each still reads and writes
        /// only its own index in StringCache.
        /// </summary>
        public static string GetString479() { return StringCache[479] ?? DecodeString(479, 6237, 0); }
        /// <summary>
        /// Slot 484 starts a run of consecutive indexes that ends at 525, all pointing at offset
        /// 6237 with zero length.
        /// </summary>
        public static string GetString484() { return StringCache[484] ?? DecodeString(484, 6237, 0); }
        public static string GetString485() { return StringCache[485] ?? DecodeString(485, 6237, 0); }
        public static string GetString486() { return StringCache[486] ?? DecodeString(486, 6237, 0); }
        public static string GetString487() { return StringCache[487] ?? DecodeString(487, 6237, 0); }
        public static string GetString488() { return StringCache[488] ?? DecodeString(488, 6237, 0); }
        public static string GetString489() { return StringCache[489] ?? DecodeString(489, 6237, 0); }
        public static string GetString490() { return StringCache[490] ?? DecodeString(490, 6237, 0); }
        public static string GetString491() { return StringCache[491] ?? DecodeString(491, 6237, 0); }
        public static string GetString492() { return StringCache[492] ?? DecodeString(492, 6237, 0); }
        public static string GetString493() { return StringCache[493] ?? DecodeString(493, 6237, 0); }
        public static string GetString494() { return StringCache[494] ?? DecodeString(494, 6237, 0); }
        public static string GetString495() { return StringCache[495] ?? DecodeString(495, 6237, 0); }
        public static string GetString496() { return StringCache[496] ?? DecodeString(496, 6237, 0); }
        public static string GetString497() { return StringCache[497] ?? DecodeString(497, 6237, 0); }
        public static string GetString498() { return StringCache[498] ?? DecodeString(498, 6237, 0); }
        public static string GetString499() { return StringCache[499] ?? DecodeString(499, 6237, 0); }
        public static string GetString500() { return StringCache[500] ?? DecodeString(500, 6237, 0); }
        public static string GetString501() { return StringCache[501] ?? DecodeString(501, 6237, 0); }
        public static string GetString502() { return StringCache[502] ?? DecodeString(502, 6237, 0); }
        public static string GetString503() { return StringCache[503] ?? DecodeString(503, 6237, 0); }
        public static string GetString504() { return StringCache[504] ?? DecodeString(504, 6237, 0); }
        public static string GetString505() { return StringCache[505] ?? DecodeString(505, 6237, 0); }
        public static string GetString506() { return StringCache[506] ?? DecodeString(506, 6237, 0); }
        public static string GetString507() { return StringCache[507] ?? DecodeString(507, 6237, 0); }
        public static string GetString508() { return StringCache[508] ?? DecodeString(508, 6237, 0); }
        public static string GetString509() { return StringCache[509] ?? DecodeString(509, 6237, 0); }
        public static string GetString510() { return StringCache[510] ?? DecodeString(510, 6237, 0); }
        public static string GetString511() { return StringCache[511] ?? DecodeString(511, 6237, 0); }
        public static string GetString512() { return StringCache[512] ?? DecodeString(512, 6237, 0); }
        public static string GetString513() { return StringCache[513] ?? DecodeString(513, 6237, 0); }
        public static string GetString514() { return StringCache[514] ?? DecodeString(514, 6237, 0); }
        public static string GetString515() { return StringCache[515] ?? DecodeString(515, 6237, 0); }
        public static string GetString516() { return StringCache[516] ?? DecodeString(516, 6237, 0); }
        public static string GetString517() { return StringCache[517] ?? DecodeString(517, 6237, 0); }
        public static string GetString518() { return StringCache[518] ?? DecodeString(518, 6237, 0); }
        public static string GetString519() { return StringCache[519] ?? DecodeString(519, 6237, 0); }
        public static string GetString520() { return StringCache[520] ?? DecodeString(520, 6237, 0); }
        public static string GetString521() { return StringCache[521] ?? DecodeString(521, 6237, 0); }
        public static string GetString522() { return StringCache[522] ?? DecodeString(522, 6237, 0); }
        public static string GetString523() { return StringCache[523] ?? DecodeString(523, 6237, 0); }
        public static string GetString524() { return StringCache[524] ?? DecodeString(524, 6237, 0); }
        /// <summary>
        /// The last of the run that began at 484. The numbering picks up again at 684.
        /// </summary>
        public static string GetString525() { return StringCache[525] ?? DecodeString(525, 6237, 0); }
        /// <summary>
        /// Slot 684 stands alone before the run of 689 to 882. Its zero-length range gives the same
        /// empty result as the rest of this block.
        /// </summary>
        public static string GetString684() { return StringCache[684] ?? DecodeString(684, 6237, 0); }
        /// <summary>
        /// Slots 689 through 882 form one unbroken run of zero-length accessors at 6237.
        /// </summary>
        public static string GetString689() { return StringCache[689] ?? DecodeString(689, 6237, 0); }
        public static string GetString690() { return StringCache[690] ?? DecodeString(690, 6237, 0); }
        public static string GetString691() { return StringCache[691] ?? DecodeString(691, 6237, 0); }
        public static string GetString692() { return StringCache[692] ?? DecodeString(692, 6237, 0); }
        public static string GetString693() { return StringCache[693] ?? DecodeString(693, 6237, 0); }
        public static string GetString694() { return StringCache[694] ?? DecodeString(694, 6237, 0); }
        public static string GetString695() { return StringCache[695] ?? DecodeString(695, 6237, 0); }
        public static string GetString696() { return StringCache[696] ?? DecodeString(696, 6237, 0); }
        public static string GetString697() { return StringCache[697] ?? DecodeString(697, 6237, 0); }
        public static string GetString698() { return StringCache[698] ?? DecodeString(698, 6237, 0); }
        public static string GetString699() { return StringCache[699] ?? DecodeString(699, 6237, 0); }
        public static string GetString700() { return StringCache[700] ?? DecodeString(700, 6237, 0); }
        public static string GetString701() { return StringCache[701] ?? DecodeString(701, 6237, 0); }
        public static string GetString702() { return StringCache[702] ?? DecodeString(702, 6237, 0); }
        public static string GetString703() { return StringCache[703] ?? DecodeString(703, 6237, 0); }
        public static string GetString704() { return StringCache[704] ?? DecodeString(704, 6237, 0); }
        public static string GetString705() { return StringCache[705] ?? DecodeString(705, 6237, 0); }
        public static string GetString706() { return StringCache[706] ?? DecodeString(706, 6237, 0); }
        public static string GetString707() { return StringCache[707] ?? DecodeString(707, 6237, 0); }
        public static string GetString708() { return StringCache[708] ?? DecodeString(708, 6237, 0); }
        public static string GetString709() { return StringCache[709] ?? DecodeString(709, 6237, 0); }
        public static string GetString710() { return StringCache[710] ?? DecodeString(710, 6237, 0); }
        public static string GetString711() { return StringCache[711] ?? DecodeString(711, 6237, 0); }
        public static string GetString712() { return StringCache[712] ?? DecodeString(712, 6237, 0); }
        public static string GetString713() { return StringCache[713] ?? DecodeString(713, 6237, 0); }
        public static string GetString714() { return StringCache[714] ?? DecodeString(714, 6237, 0); }
        public static string GetString715() { return StringCache[715] ?? DecodeString(715, 6237, 0); }
        public static string GetString716() { return StringCache[716] ?? DecodeString(716, 6237, 0); }
        public static string GetString717() { return StringCache[717] ?? DecodeString(717, 6237, 0); }
        public static string GetString718() { return StringCache[718] ?? DecodeString(718, 6237, 0); }
        public static string GetString719() { return StringCache[719] ?? DecodeString(719, 6237, 0); }
        public static string GetString720() { return StringCache[720] ?? DecodeString(720, 6237, 0); }
        public static string GetString721() { return StringCache[721] ?? DecodeString(721, 6237, 0); }
        public static string GetString722() { return StringCache[722] ?? DecodeString(722, 6237, 0); }
        public static string GetString723() { return StringCache[723] ?? DecodeString(723, 6237, 0); }
        public static string GetString724() { return StringCache[724] ?? DecodeString(724, 6237, 0); }
        public static string GetString725() { return StringCache[725] ?? DecodeString(725, 6237, 0); }
        public static string GetString726() { return StringCache[726] ?? DecodeString(726, 6237, 0); }
        public static string GetString727() { return StringCache[727] ?? DecodeString(727, 6237, 0); }
        public static string GetString728() { return StringCache[728] ?? DecodeString(728, 6237, 0); }
        public static string GetString729() { return StringCache[729] ?? DecodeString(729, 6237, 0); }
        public static string GetString730() { return StringCache[730] ?? DecodeString(730, 6237, 0); }
        public static string GetString731() { return StringCache[731] ?? DecodeString(731, 6237, 0); }
        public static string GetString732() { return StringCache[732] ?? DecodeString(732, 6237, 0); }
        public static string GetString733() { return StringCache[733] ?? DecodeString(733, 6237, 0); }
        public static string GetString734() { return StringCache[734] ?? DecodeString(734, 6237, 0); }
        public static string GetString735() { return StringCache[735] ?? DecodeString(735, 6237, 0); }
        public static string GetString736() { return StringCache[736] ?? DecodeString(736, 6237, 0); }
        public static string GetString737() { return StringCache[737] ?? DecodeString(737, 6237, 0); }
        public static string GetString738() { return StringCache[738] ?? DecodeString(738, 6237, 0); }
        public static string GetString739() { return StringCache[739] ?? DecodeString(739, 6237, 0); }
        public static string GetString740() { return StringCache[740] ?? DecodeString(740, 6237, 0); }
        public static string GetString741() { return StringCache[741] ?? DecodeString(741, 6237, 0); }
        public static string GetString742() { return StringCache[742] ?? DecodeString(742, 6237, 0); }
        public static string GetString743() { return StringCache[743] ?? DecodeString(743, 6237, 0); }
        public static string GetString744() { return StringCache[744] ?? DecodeString(744, 6237, 0); }
        public static string GetString745() { return StringCache[745] ?? DecodeString(745, 6237, 0); }
        public static string GetString746() { return StringCache[746] ?? DecodeString(746, 6237, 0); }
        public static string GetString747() { return StringCache[747] ?? DecodeString(747, 6237, 0); }
        public static string GetString748() { return StringCache[748] ?? DecodeString(748, 6237, 0); }
        public static string GetString749() { return StringCache[749] ?? DecodeString(749, 6237, 0); }
        public static string GetString750() { return StringCache[750] ?? DecodeString(750, 6237, 0); }
        public static string GetString751() { return StringCache[751] ?? DecodeString(751, 6237, 0); }
        public static string GetString752() { return StringCache[752] ?? DecodeString(752, 6237, 0); }
        public static string GetString753() { return StringCache[753] ?? DecodeString(753, 6237, 0); }
        public static string GetString754() { return StringCache[754] ?? DecodeString(754, 6237, 0); }
        public static string GetString755() { return StringCache[755] ?? DecodeString(755, 6237, 0); }
        public static string GetString756() { return StringCache[756] ?? DecodeString(756, 6237, 0); }
        public static string GetString757() { return StringCache[757] ?? DecodeString(757, 6237, 0); }
        public static string GetString758() { return StringCache[758] ?? DecodeString(758, 6237, 0); }
        public static string GetString759() { return StringCache[759] ?? DecodeString(759, 6237, 0); }
        public static string GetString760() { return StringCache[760] ?? DecodeString(760, 6237, 0); }
        public static string GetString761() { return StringCache[761] ?? DecodeString(761, 6237, 0); }
        public static string GetString762() { return StringCache[762] ?? DecodeString(762, 6237, 0); }
        public static string GetString763() { return StringCache[763] ?? DecodeString(763, 6237, 0); }
        public static string GetString764() { return StringCache[764] ?? DecodeString(764, 6237, 0); }
        public static string GetString765() { return StringCache[765] ?? DecodeString(765, 6237, 0); }
        public static string GetString766() { return StringCache[766] ?? DecodeString(766, 6237, 0); }
        public static string GetString767() { return StringCache[767] ?? DecodeString(767, 6237, 0); }
        public static string GetString768() { return StringCache[768] ?? DecodeString(768, 6237, 0); }
        public static string GetString769() { return StringCache[769] ?? DecodeString(769, 6237, 0); }
        public static string GetString770() { return StringCache[770] ?? DecodeString(770, 6237, 0); }
        public static string GetString771() { return StringCache[771] ?? DecodeString(771, 6237, 0); }
        public static string GetString772() { return StringCache[772] ?? DecodeString(772, 6237, 0); }
        public static string GetString773() { return StringCache[773] ?? DecodeString(773, 6237, 0); }
        public static string GetString774() { return StringCache[774] ?? DecodeString(774, 6237, 0); }
        public static string GetString775() { return StringCache[775] ?? DecodeString(775, 6237, 0); }
        public static string GetString776() { return StringCache[776] ?? DecodeString(776, 6237, 0); }
        public static string GetString777() { return StringCache[777] ?? DecodeString(777, 6237, 0); }
        public static string GetString778() { return StringCache[778] ?? DecodeString(778, 6237, 0); }
        public static string GetString779() { return StringCache[779] ?? DecodeString(779, 6237, 0); }
        public static string GetString780() { return StringCache[780] ?? DecodeString(780, 6237, 0); }
        public static string GetString781() { return StringCache[781] ?? DecodeString(781, 6237, 0); }
        public static string GetString782() { return StringCache[782] ?? DecodeString(782, 6237, 0); }
        public static string GetString783() { return StringCache[783] ?? DecodeString(783, 6237, 0); }
        public static string GetString784() { return StringCache[784] ?? DecodeString(784, 6237, 0); }
        public static string GetString785() { return StringCache[785] ?? DecodeString(785, 6237, 0); }
        public static string GetString786() { return StringCache[786] ?? DecodeString(786, 6237, 0); }
        public static string GetString787() { return StringCache[787] ?? DecodeString(787, 6237, 0); }
        public static string GetString788() { return StringCache[788] ?? DecodeString(788, 6237, 0); }
        public static string GetString789() { return StringCache[789] ?? DecodeString(789, 6237, 0); }
        public static string GetString790() { return StringCache[790] ?? DecodeString(790, 6237, 0); }
        public static string GetString791() { return StringCache[791] ?? DecodeString(791, 6237, 0); }
        public static string GetString792() { return StringCache[792] ?? DecodeString(792, 6237, 0); }
        public static string GetString793() { return StringCache[793] ?? DecodeString(793, 6237, 0); }
        public static string GetString794() { return StringCache[794] ?? DecodeString(794, 6237, 0); }
        public static string GetString795() { return StringCache[795] ?? DecodeString(795, 6237, 0); }
        public static string GetString796() { return StringCache[796] ?? DecodeString(796, 6237, 0); }
        public static string GetString797() { return StringCache[797] ?? DecodeString(797, 6237, 0); }
        public static string GetString798() { return StringCache[798] ?? DecodeString(798, 6237, 0); }
        public static string GetString799() { return StringCache[799] ?? DecodeString(799, 6237, 0); }
        public static string GetString800() { return StringCache[800] ?? DecodeString(800, 6237, 0); }
        public static string GetString801() { return StringCache[801] ?? DecodeString(801, 6237, 0); }
        public static string GetString802() { return StringCache[802] ?? DecodeString(802, 6237, 0); }
        public static string GetString803() { return StringCache[803] ?? DecodeString(803, 6237, 0); }
        public static string GetString804() { return StringCache[804] ?? DecodeString(804, 6237, 0); }
        public static string GetString805() { return StringCache[805] ?? DecodeString(805, 6237, 0); }
        public static string GetString806() { return StringCache[806] ?? DecodeString(806, 6237, 0); }
        public static string GetString807() { return StringCache[807] ?? DecodeString(807, 6237, 0); }
        public static string GetString808() { return StringCache[808] ?? DecodeString(808, 6237, 0); }
        public static string GetString809() { return StringCache[809] ?? DecodeString(809, 6237, 0); }
        public static string GetString810() { return StringCache[810] ?? DecodeString(810, 6237, 0); }
        public static string GetString811() { return StringCache[811] ?? DecodeString(811, 6237, 0); }
        public static string GetString812() { return StringCache[812] ?? DecodeString(812, 6237, 0); }
        public static string GetString813() { return StringCache[813] ?? DecodeString(813, 6237, 0); }
        public static string GetString814() { return StringCache[814] ?? DecodeString(814, 6237, 0); }
        public static string GetString815() { return StringCache[815] ?? DecodeString(815, 6237, 0); }
        public static string GetString816() { return StringCache[816] ?? DecodeString(816, 6237, 0); }
        public static string GetString817() { return StringCache[817] ?? DecodeString(817, 6237, 0); }
        public static string GetString818() { return StringCache[818] ?? DecodeString(818, 6237, 0); }
        public static string GetString819() { return StringCache[819] ?? DecodeString(819, 6237, 0); }
        public static string GetString820() { return StringCache[820] ?? DecodeString(820, 6237, 0); }
        public static string GetString821() { return StringCache[821] ?? DecodeString(821, 6237, 0); }
        public static string GetString822() { return StringCache[822] ?? DecodeString(822, 6237, 0); }
        public static string GetString823() { return StringCache[823] ?? DecodeString(823, 6237, 0); }
        public static string GetString824() { return StringCache[824] ?? DecodeString(824, 6237, 0); }
        public static string GetString825() { return StringCache[825] ?? DecodeString(825, 6237, 0); }
        public static string GetString826() { return StringCache[826] ?? DecodeString(826, 6237, 0); }
        public static string GetString827() { return StringCache[827] ?? DecodeString(827, 6237, 0); }
        public static string GetString828() { return StringCache[828] ?? DecodeString(828, 6237, 0); }
        public static string GetString829() { return StringCache[829] ?? DecodeString(829, 6237, 0); }
        public static string GetString830() { return StringCache[830] ?? DecodeString(830, 6237, 0); }
        public static string GetString831() { return StringCache[831] ?? DecodeString(831, 6237, 0); }
        public static string GetString832() { return StringCache[832] ?? DecodeString(832, 6237, 0); }
        public static string GetString833() { return StringCache[833] ?? DecodeString(833, 6237, 0); }
        public static string GetString834() { return StringCache[834] ?? DecodeString(834, 6237, 0); }
        public static string GetString835() { return StringCache[835] ?? DecodeString(835, 6237, 0); }
        public static string GetString836() { return StringCache[836] ?? DecodeString(836, 6237, 0); }
        public static string GetString837() { return StringCache[837] ?? DecodeString(837, 6237, 0); }
        public static string GetString838() { return StringCache[838] ?? DecodeString(838, 6237, 0); }
        public static string GetString839() { return StringCache[839] ?? DecodeString(839, 6237, 0); }
        public static string GetString840() { return StringCache[840] ?? DecodeString(840, 6237, 0); }
        public static string GetString841() { return StringCache[841] ?? DecodeString(841, 6237, 0); }
        public static string GetString842() { return StringCache[842] ?? DecodeString(842, 6237, 0); }
        public static string GetString843() { return StringCache[843] ?? DecodeString(843, 6237, 0); }
        public static string GetString844() { return StringCache[844] ?? DecodeString(844, 6237, 0); }
        public static string GetString845() { return StringCache[845] ?? DecodeString(845, 6237, 0); }
        public static string GetString846() { return StringCache[846] ?? DecodeString(846, 6237, 0); }
        public static string GetString847() { return StringCache[847] ?? DecodeString(847, 6237, 0); }
        public static string GetString848() { return StringCache[848] ?? DecodeString(848, 6237, 0); }
        public static string GetString849() { return StringCache[849] ?? DecodeString(849, 6237, 0); }
        public static string GetString850() { return StringCache[850] ?? DecodeString(850, 6237, 0); }
        public static string GetString851() { return StringCache[851] ?? DecodeString(851, 6237, 0); }
        public static string GetString852() { return StringCache[852] ?? DecodeString(852, 6237, 0); }
        public static string GetString853() { return StringCache[853] ?? DecodeString(853, 6237, 0); }
        public static string GetString854() { return StringCache[854] ?? DecodeString(854, 6237, 0); }
        public static string GetString855() { return StringCache[855] ?? DecodeString(855, 6237, 0); }
        public static string GetString856() { return StringCache[856] ?? DecodeString(856, 6237, 0); }
        public static string GetString857() { return StringCache[857] ?? DecodeString(857, 6237, 0); }
        public static string GetString858() { return StringCache[858] ?? DecodeString(858, 6237, 0); }
        public static string GetString859() { return StringCache[859] ?? DecodeString(859, 6237, 0); }
        public static string GetString860() { return StringCache[860] ?? DecodeString(860, 6237, 0); }
        public static string GetString861() { return StringCache[861] ?? DecodeString(861, 6237, 0); }
        public static string GetString862() { return StringCache[862] ?? DecodeString(862, 6237, 0); }
        public static string GetString863() { return StringCache[863] ?? DecodeString(863, 6237, 0); }
        public static string GetString864() { return StringCache[864] ?? DecodeString(864, 6237, 0); }
        public static string GetString865() { return StringCache[865] ?? DecodeString(865, 6237, 0); }
        public static string GetString866() { return StringCache[866] ?? DecodeString(866, 6237, 0); }
        public static string GetString867() { return StringCache[867] ?? DecodeString(867, 6237, 0); }
        public static string GetString868() { return StringCache[868] ?? DecodeString(868, 6237, 0); }
        public static string GetString869() { return StringCache[869] ?? DecodeString(869, 6237, 0); }
        public static string GetString870() { return StringCache[870] ?? DecodeString(870, 6237, 0); }
        public static string GetString871() { return StringCache[871] ?? DecodeString(871, 6237, 0); }
        public static string GetString872() { return StringCache[872] ?? DecodeString(872, 6237, 0); }
        public static string GetString873() { return StringCache[873] ?? DecodeString(873, 6237, 0); }
        public static string GetString874() { return StringCache[874] ?? DecodeString(874, 6237, 0); }
        public static string GetString875() { return StringCache[875] ?? DecodeString(875, 6237, 0); }
        public static string GetString876() { return StringCache[876] ?? DecodeString(876, 6237, 0); }
        public static string GetString877() { return StringCache[877] ?? DecodeString(877, 6237, 0); }
        public static string GetString878() { return StringCache[878] ?? DecodeString(878, 6237, 0); }
        public static string GetString879() { return StringCache[879] ?? DecodeString(879, 6237, 0); }
        public static string GetString880() { return StringCache[880] ?? DecodeString(880, 6237, 0); }
        public static string GetString881() { return StringCache[881] ?? DecodeString(881, 6237, 0); }
        /// <summary>
        /// Ends the run from 689; the next accessor reads slot 1339.
        /// </summary>
        public static string GetString882() { return StringCache[882] ?? DecodeString(882, 6237, 0); }
        /// <summary>
        /// Slots 1339 to 1351 are one consecutive run of zero-length ranges at 6237.
        /// </summary>
        public static string GetString1339() { return StringCache[1339] ?? DecodeString(1339, 6237, 0); }
        public static string GetString1340() { return StringCache[1340] ?? DecodeString(1340, 6237, 0); }
        public static string GetString1341() { return StringCache[1341] ?? DecodeString(1341, 6237, 0); }
        public static string GetString1342() { return StringCache[1342] ?? DecodeString(1342, 6237, 0); }
        public static string GetString1343() { return StringCache[1343] ?? DecodeString(1343, 6237, 0); }
        public static string GetString1344() { return StringCache[1344] ?? DecodeString(1344, 6237, 0); }
        public static string GetString1345() { return StringCache[1345] ?? DecodeString(1345, 6237, 0); }
        public static string GetString1346() { return StringCache[1346] ?? DecodeString(1346, 6237, 0); }
        public static string GetString1347() { return StringCache[1347] ?? DecodeString(1347, 6237, 0); }
        public static string GetString1348() { return StringCache[1348] ?? DecodeString(1348, 6237, 0); }
        public static string GetString1349() { return StringCache[1349] ?? DecodeString(1349, 6237, 0); }
        public static string GetString1350() { return StringCache[1350] ?? DecodeString(1350, 6237, 0); }
        /// <summary>
        /// Last slot of the 1339 run; the numbering resumes at 1387 and then continues without a
        /// break up to 1520.
        /// </summary>
        public static string GetString1351() { return StringCache[1351] ?? DecodeString(1351, 6237, 0); }
        /// <summary>
        /// Starts the final run, 1387 through 1520, with every range at offset 6237 and length 0.
        /// </summary>
        public static string GetString1387() { return StringCache[1387] ?? DecodeString(1387, 6237, 0); }
        public static string GetString1388() { return StringCache[1388] ?? DecodeString(1388, 6237, 0); }
        public static string GetString1389() { return StringCache[1389] ?? DecodeString(1389, 6237, 0); }
        public static string GetString1390() { return StringCache[1390] ?? DecodeString(1390, 6237, 0); }
        public static string GetString1391() { return StringCache[1391] ?? DecodeString(1391, 6237, 0); }
        public static string GetString1392() { return StringCache[1392] ?? DecodeString(1392, 6237, 0); }
        public static string GetString1393() { return StringCache[1393] ?? DecodeString(1393, 6237, 0); }
        public static string GetString1394() { return StringCache[1394] ?? DecodeString(1394, 6237, 0); }
        public static string GetString1395() { return StringCache[1395] ?? DecodeString(1395, 6237, 0); }
        public static string GetString1396() { return StringCache[1396] ?? DecodeString(1396, 6237, 0); }
        public static string GetString1397() { return StringCache[1397] ?? DecodeString(1397, 6237, 0); }
        public static string GetString1398() { return StringCache[1398] ?? DecodeString(1398, 6237, 0); }
        public static string GetString1399() { return StringCache[1399] ?? DecodeString(1399, 6237, 0); }
        public static string GetString1400() { return StringCache[1400] ?? DecodeString(1400, 6237, 0); }
        public static string GetString1401() { return StringCache[1401] ?? DecodeString(1401, 6237, 0); }
        public static string GetString1402() { return StringCache[1402] ?? DecodeString(1402, 6237, 0); }
        public static string GetString1403() { return StringCache[1403] ?? DecodeString(1403, 6237, 0); }
        public static string GetString1404() { return StringCache[1404] ?? DecodeString(1404, 6237, 0); }
        public static string GetString1405() { return StringCache[1405] ?? DecodeString(1405, 6237, 0); }
        public static string GetString1406() { return StringCache[1406] ?? DecodeString(1406, 6237, 0); }
        public static string GetString1407() { return StringCache[1407] ?? DecodeString(1407, 6237, 0); }
        public static string GetString1408() { return StringCache[1408] ?? DecodeString(1408, 6237, 0); }
        public static string GetString1409() { return StringCache[1409] ?? DecodeString(1409, 6237, 0); }
        public static string GetString1410() { return StringCache[1410] ?? DecodeString(1410, 6237, 0); }
        public static string GetString1411() { return StringCache[1411] ?? DecodeString(1411, 6237, 0); }
        public static string GetString1412() { return StringCache[1412] ?? DecodeString(1412, 6237, 0); }
        public static string GetString1413() { return StringCache[1413] ?? DecodeString(1413, 6237, 0); }
        public static string GetString1414() { return StringCache[1414] ?? DecodeString(1414, 6237, 0); }
        public static string GetString1415() { return StringCache[1415] ?? DecodeString(1415, 6237, 0); }
        public static string GetString1416() { return StringCache[1416] ?? DecodeString(1416, 6237, 0); }
        public static string GetString1417() { return StringCache[1417] ?? DecodeString(1417, 6237, 0); }
        public static string GetString1418() { return StringCache[1418] ?? DecodeString(1418, 6237, 0); }
        public static string GetString1419() { return StringCache[1419] ?? DecodeString(1419, 6237, 0); }
        public static string GetString1420() { return StringCache[1420] ?? DecodeString(1420, 6237, 0); }
        public static string GetString1421() { return StringCache[1421] ?? DecodeString(1421, 6237, 0); }
        public static string GetString1422() { return StringCache[1422] ?? DecodeString(1422, 6237, 0); }
        public static string GetString1423() { return StringCache[1423] ?? DecodeString(1423, 6237, 0); }
        public static string GetString1424() { return StringCache[1424] ?? DecodeString(1424, 6237, 0); }
        public static string GetString1425() { return StringCache[1425] ?? DecodeString(1425, 6237, 0); }
        public static string GetString1426() { return StringCache[1426] ?? DecodeString(1426, 6237, 0); }
        public static string GetString1427() { return StringCache[1427] ?? DecodeString(1427, 6237, 0); }
        public static string GetString1428() { return StringCache[1428] ?? DecodeString(1428, 6237, 0); }
        public static string GetString1429() { return StringCache[1429] ?? DecodeString(1429, 6237, 0); }
        public static string GetString1430() { return StringCache[1430] ?? DecodeString(1430, 6237, 0); }
        public static string GetString1431() { return StringCache[1431] ?? DecodeString(1431, 6237, 0); }
        public static string GetString1432() { return StringCache[1432] ?? DecodeString(1432, 6237, 0); }
        public static string GetString1433() { return StringCache[1433] ?? DecodeString(1433, 6237, 0); }
        public static string GetString1434() { return StringCache[1434] ?? DecodeString(1434, 6237, 0); }
        public static string GetString1435() { return StringCache[1435] ?? DecodeString(1435, 6237, 0); }
        public static string GetString1436() { return StringCache[1436] ?? DecodeString(1436, 6237, 0); }
        public static string GetString1437() { return StringCache[1437] ?? DecodeString(1437, 6237, 0); }
        public static string GetString1438() { return StringCache[1438] ?? DecodeString(1438, 6237, 0); }
        public static string GetString1439() { return StringCache[1439] ?? DecodeString(1439, 6237, 0); }
        public static string GetString1440() { return StringCache[1440] ?? DecodeString(1440, 6237, 0); }
        public static string GetString1441() { return StringCache[1441] ?? DecodeString(1441, 6237, 0); }
        public static string GetString1442() { return StringCache[1442] ?? DecodeString(1442, 6237, 0); }
        public static string GetString1443() { return StringCache[1443] ?? DecodeString(1443, 6237, 0); }
        public static string GetString1444() { return StringCache[1444] ?? DecodeString(1444, 6237, 0); }
        public static string GetString1445() { return StringCache[1445] ?? DecodeString(1445, 6237, 0); }
        public static string GetString1446() { return StringCache[1446] ?? DecodeString(1446, 6237, 0); }
        public static string GetString1447() { return StringCache[1447] ?? DecodeString(1447, 6237, 0); }
        public static string GetString1448() { return StringCache[1448] ?? DecodeString(1448, 6237, 0); }
        public static string GetString1449() { return StringCache[1449] ?? DecodeString(1449, 6237, 0); }
        public static string GetString1450() { return StringCache[1450] ?? DecodeString(1450, 6237, 0); }
        public static string GetString1451() { return StringCache[1451] ?? DecodeString(1451, 6237, 0); }
        public static string GetString1452() { return StringCache[1452] ?? DecodeString(1452, 6237, 0); }
        public static string GetString1453() { return StringCache[1453] ?? DecodeString(1453, 6237, 0); }
        /// <summary>
        /// Slot 1454 sits within 0..1520, so the index is valid for the 1521-element StringCache. A
        /// zero-length range still leaves it an empty string.
        /// </summary>
        public static string GetString1454() { return StringCache[1454] ?? DecodeString(1454, 6237, 0); }
        public static string GetString1455() { return StringCache[1455] ?? DecodeString(1455, 6237, 0); }
        public static string GetString1456() { return StringCache[1456] ?? DecodeString(1456, 6237, 0); }
        public static string GetString1457() { return StringCache[1457] ?? DecodeString(1457, 6237, 0); }
        public static string GetString1458() { return StringCache[1458] ?? DecodeString(1458, 6237, 0); }
        public static string GetString1459() { return StringCache[1459] ?? DecodeString(1459, 6237, 0); }
        public static string GetString1460() { return StringCache[1460] ?? DecodeString(1460, 6237, 0); }
        public static string GetString1461() { return StringCache[1461] ?? DecodeString(1461, 6237, 0); }
        public static string GetString1462() { return StringCache[1462] ?? DecodeString(1462, 6237, 0); }
        public static string GetString1463() { return StringCache[1463] ?? DecodeString(1463, 6237, 0); }
        public static string GetString1464() { return StringCache[1464] ?? DecodeString(1464, 6237, 0); }
        public static string GetString1465() { return StringCache[1465] ?? DecodeString(1465, 6237, 0); }
        public static string GetString1466() { return StringCache[1466] ?? DecodeString(1466, 6237, 0); }
        public static string GetString1467() { return StringCache[1467] ?? DecodeString(1467, 6237, 0); }
        public static string GetString1468() { return StringCache[1468] ?? DecodeString(1468, 6237, 0); }
        public static string GetString1469() { return StringCache[1469] ?? DecodeString(1469, 6237, 0); }
        public static string GetString1470() { return StringCache[1470] ?? DecodeString(1470, 6237, 0); }
        public static string GetString1471() { return StringCache[1471] ?? DecodeString(1471, 6237, 0); }
        public static string GetString1472() { return StringCache[1472] ?? DecodeString(1472, 6237, 0); }
        public static string GetString1473() { return StringCache[1473] ?? DecodeString(1473, 6237, 0); }
        public static string GetString1474() { return StringCache[1474] ?? DecodeString(1474, 6237, 0); }
        public static string GetString1475() { return StringCache[1475] ?? DecodeString(1475, 6237, 0); }
        public static string GetString1476() { return StringCache[1476] ?? DecodeString(1476, 6237, 0); }
        public static string GetString1477() { return StringCache[1477] ?? DecodeString(1477, 6237, 0); }
        public static string GetString1478() { return StringCache[1478] ?? DecodeString(1478, 6237, 0); }
        public static string GetString1479() { return StringCache[1479] ?? DecodeString(1479, 6237, 0); }
        public static string GetString1480() { return StringCache[1480] ?? DecodeString(1480, 6237, 0); }
        public static string GetString1481() { return StringCache[1481] ?? DecodeString(1481, 6237, 0); }
        public static string GetString1482() { return StringCache[1482] ?? DecodeString(1482, 6237, 0); }
        public static string GetString1483() { return StringCache[1483] ?? DecodeString(1483, 6237, 0); }
        public static string GetString1484() { return StringCache[1484] ?? DecodeString(1484, 6237, 0); }
        public static string GetString1485() { return StringCache[1485] ?? DecodeString(1485, 6237, 0); }
        public static string GetString1486() { return StringCache[1486] ?? DecodeString(1486, 6237, 0); }
        public static string GetString1487() { return StringCache[1487] ?? DecodeString(1487, 6237, 0); }
        public static string GetString1488() { return StringCache[1488] ?? DecodeString(1488, 6237, 0); }
        public static string GetString1489() { return StringCache[1489] ?? DecodeString(1489, 6237, 0); }
        public static string GetString1490() { return StringCache[1490] ?? DecodeString(1490, 6237, 0); }
        public static string GetString1491() { return StringCache[1491] ?? DecodeString(1491, 6237, 0); }
        public static string GetString1492() { return StringCache[1492] ?? DecodeString(1492, 6237, 0); }
        public static string GetString1493() { return StringCache[1493] ?? DecodeString(1493, 6237, 0); }
        public static string GetString1494() { return StringCache[1494] ?? DecodeString(1494, 6237, 0); }
        public static string GetString1495() { return StringCache[1495] ?? DecodeString(1495, 6237, 0); }
        public static string GetString1496() { return StringCache[1496] ?? DecodeString(1496, 6237, 0); }
        public static string GetString1497() { return StringCache[1497] ?? DecodeString(1497, 6237, 0); }
        public static string GetString1498() { return StringCache[1498] ?? DecodeString(1498, 6237, 0); }
        public static string GetString1499() { return StringCache[1499] ?? DecodeString(1499, 6237, 0); }
        public static string GetString1500() { return StringCache[1500] ?? DecodeString(1500, 6237, 0); }
        public static string GetString1501() { return StringCache[1501] ?? DecodeString(1501, 6237, 0); }
        public static string GetString1502() { return StringCache[1502] ?? DecodeString(1502, 6237, 0); }
        public static string GetString1503() { return StringCache[1503] ?? DecodeString(1503, 6237, 0); }
        public static string GetString1504() { return StringCache[1504] ?? DecodeString(1504, 6237, 0); }
        public static string GetString1505() { return StringCache[1505] ?? DecodeString(1505, 6237, 0); }
        public static string GetString1506() { return StringCache[1506] ?? DecodeString(1506, 6237, 0); }
        public static string GetString1507() { return StringCache[1507] ?? DecodeString(1507, 6237, 0); }
        public static string GetString1508() { return StringCache[1508] ?? DecodeString(1508, 6237, 0); }
        public static string GetString1509() { return StringCache[1509] ?? DecodeString(1509, 6237, 0); }
        public static string GetString1510() { return StringCache[1510] ?? DecodeString(1510, 6237, 0); }
        public static string GetString1511() { return StringCache[1511] ?? DecodeString(1511, 6237, 0); }
        public static string GetString1512() { return StringCache[1512] ?? DecodeString(1512, 6237, 0); }
        public static string GetString1513() { return StringCache[1513] ?? DecodeString(1513, 6237, 0); }
        public static string GetString1514() { return StringCache[1514] ?? DecodeString(1514, 6237, 0); }
        public static string GetString1515() { return StringCache[1515] ?? DecodeString(1515, 6237, 0); }
        public static string GetString1516() { return StringCache[1516] ?? DecodeString(1516, 6237, 0); }
        public static string GetString1517() { return StringCache[1517] ?? DecodeString(1517, 6237, 0); }
        public static string GetString1518() { return StringCache[1518] ?? DecodeString(1518, 6237, 0); }
        public static string GetString1519() { return StringCache[1519] ?? DecodeString(1519, 6237, 0); }
        /// <summary>
        /// Slot 1520 is the highest index StringCache can hold, since its 1521 elements run from 0
        /// to 1520. An accessor for slot 1521 would throw IndexOutOfRangeException at the ?? check,
        /// before DecodeString is ever reached.
        /// </summary>
        public static string GetString1520() { return StringCache[1520] ?? DecodeString(1520, 6237, 0); }
    }
}
