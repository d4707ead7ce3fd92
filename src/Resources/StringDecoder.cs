using System.Text;

namespace Resources
{
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    internal partial class StringDecoder
    {
        /// <summary>
        /// Decodes one slice of EncodedData as UTF-8, stores it in StringCache at the given index
        /// and returns it. Every caller checks the cache slot for null first, so a slice is decoded
        /// once per slot in the normal case. There is no lock, so two threads can both see null and
        /// both decode the same slice. Each stores an equal string, and the later store replaces
        /// the earlier one. Encoding.UTF8.GetString throws ArgumentNullException when EncodedData
        /// is null. It throws ArgumentOutOfRangeException when offset plus length runs past the end
        /// of the array. Byte sequences that are not valid UTF-8 become U+FFFD replacement
        /// characters rather than raising an error. The index is not checked against the offset and
        /// length, so a mismatched pair caches the wrong text under that slot.
        /// </summary>
        private static string DecodeString(int index, int offset, int length) { string value = (string)System.Text.Encoding.UTF8.GetString(EncodedData, offset, length); StringCache[index] = value; return value; }
        /// <summary>
        /// Shared byte table that every accessor slices. It must be assigned before the first
        /// accessor runs. The slices are packed back to back, and the last one ends at byte 6222 +
        /// 15 = 6237, so the array must hold at least 6237 bytes. Reordering or resizing its
        /// contents means recomputing every offset that follows the change.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One slot per accessor, indexed 0 to 386, so the array needs at least 387 elements. A
        /// null slot means the text has not been decoded yet. Any non-null value, including an
        /// empty string, counts as cached and is returned as is. The array must exist before the
        /// first accessor runs, or the ?? check throws NullReferenceException.
        /// </summary>
        internal static string[] StringCache;
        /// <summary>
        /// Every accessor follows the same pattern: it returns the cached slot if present,
        /// otherwise it decodes its own slice. The first argument must equal the number in the
        /// method name and the slot being tested. If they differ, the check keeps missing and the
        /// decoded text lands in another accessor's slot. Offsets are cumulative: each one equals
        /// the previous offset plus the previous length. This first slice starts at 0 and spans 7
        /// bytes, so the next one starts at 7.
        /// </summary>
        public static string GetString0() { return StringCache[0] ?? DecodeString(0, 0, 7); }
        /// <summary>
        /// Starts where slice 0 ends, at 0 + 7 = 7. Its length of 68 puts the next start at 7 + 68
        /// = 75, which is the offset used by slot 2.
        /// </summary>
        public static string GetString1() { return StringCache[1] ?? DecodeString(1, 7, 68); }
        /// <summary>
        /// Starts at 75, and 75 + 18 = 93 gives the offset for slot 3. Lengths are byte counts, not
        /// character counts. A slice that contains multi-byte UTF-8 sequences decodes to fewer
        /// characters than its length.
        /// </summary>
        public static string GetString2() { return StringCache[2] ?? DecodeString(2, 75, 18); }
        public static string GetString3() { return StringCache[3] ?? DecodeString(3, 93, 3); }
        public static string GetString4() { return StringCache[4] ?? DecodeString(4, 96, 26); }
        public static string GetString5() { return StringCache[5] ?? DecodeString(5, 122, 24); }
        public static string GetString6() { return StringCache[6] ?? DecodeString(6, 146, 27); }
        public static string GetString7() { return StringCache[7] ?? DecodeString(7, 173, 12); }
        public static string GetString8() { return StringCache[8] ?? DecodeString(8, 185, 12); }
        public static string GetString9() { return StringCache[9] ?? DecodeString(9, 197, 17); }
        public static string GetString10() { return StringCache[10] ?? DecodeString(10, 214, 19); }
        public static string GetString11() { return StringCache[11] ?? DecodeString(11, 233, 24); }
        public static string GetString12() { return StringCache[12] ?? DecodeString(12, 257, 21); }
        public static string GetString13() { return StringCache[13] ?? DecodeString(13, 278, 11); }
        public static string GetString14() { return StringCache[14] ?? DecodeString(14, 289, 6); }
        public static string GetString15() { return StringCache[15] ?? DecodeString(15, 295, 12); }
        public static string GetString16() { return StringCache[16] ?? DecodeString(16, 307, 7); }
        public static string GetString17() { return StringCache[17] ?? DecodeString(17, 314, 12); }
        public static string GetString18() { return StringCache[18] ?? DecodeString(18, 326, 8); }
        public static string GetString19() { return StringCache[19] ?? DecodeString(19, 334, 14); }
        public static string GetString20() { return StringCache[20] ?? DecodeString(20, 348, 10); }
        public static string GetString21() { return StringCache[21] ?? DecodeString(21, 358, 19); }
        public static string GetString22() { return StringCache[22] ?? DecodeString(22, 377, 9); }
        public static string GetString23() { return StringCache[23] ?? DecodeString(23, 386, 7); }
        public static string GetString24() { return StringCache[24] ?? DecodeString(24, 393, 12); }
        public static string GetString25() { return StringCache[25] ?? DecodeString(25, 405, 10); }
        public static string GetString26() { return StringCache[26] ?? DecodeString(26, 415, 17); }
        public static string GetString27() { return StringCache[27] ?? DecodeString(27, 432, 23); }
        public static string GetString28() { return StringCache[28] ?? DecodeString(28, 455, 19); }
        public static string GetString29() { return StringCache[29] ?? DecodeString(29, 474, 22); }
        public static string GetString30() { return StringCache[30] ?? DecodeString(30, 496, 17); }
        public static string GetString31() { return StringCache[31] ?? DecodeString(31, 513, 44); }
        public static string GetString32() { return StringCache[32] ?? DecodeString(32, 557, 13); }
        public static string GetString33() { return StringCache[33] ?? DecodeString(33, 570, 5); }
        public static string GetString34() { return StringCache[34] ?? DecodeString(34, 575, 5); }
        public static string GetString35() { return StringCache[35] ?? DecodeString(35, 580, 11); }
        public static string GetString36() { return StringCache[36] ?? DecodeString(36, 591, 10); }
        public static string GetString37() { return StringCache[37] ?? DecodeString(37, 601, 9); }
        public static string GetString38() { return StringCache[38] ?? DecodeString(38, 610, 9); }
        public static string GetString39() { return StringCache[39] ?? DecodeString(39, 619, 6); }
        public static string GetString40() { return StringCache[40] ?? DecodeString(40, 625, 8); }
        public static string GetString41() { return StringCache[41] ?? DecodeString(41, 633, 8); }
        public static string GetString42() { return StringCache[42] ?? DecodeString(42, 641, 6); }
        public static string GetString43() { return StringCache[43] ?? DecodeString(43, 647, 11); }
        public static string GetString44() { return StringCache[44] ?? DecodeString(44, 658, 5); }
        public static string GetString45() { return StringCache[45] ?? DecodeString(45, 663, 4); }
        public static string GetString46() { return StringCache[46] ?? DecodeString(46, 667, 4); }
        public static string GetString47() { return StringCache[47] ?? DecodeString(47, 671, 9); }
        public static string GetString48() { return StringCache[48] ?? DecodeString(48, 680, 8); }
        public static string GetString49() { return StringCache[49] ?? DecodeString(49, 688, 3); }
        public static string GetString50() { return StringCache[50] ?? DecodeString(50, 691, 12); }
        public static string GetString51() { return StringCache[51] ?? DecodeString(51, 703, 4); }
        public static string GetString52() { return StringCache[52] ?? DecodeString(52, 707, 9); }
        public static string GetString53() { return StringCache[53] ?? DecodeString(53, 716, 4); }
        public static string GetString54() { return StringCache[54] ?? DecodeString(54, 720, 10); }
        public static string GetString55() { return StringCache[55] ?? DecodeString(55, 730, 6); }
        public static string GetString56() { return StringCache[56] ?? DecodeString(56, 736, 8); }
        public static string GetString57() { return StringCache[57] ?? DecodeString(57, 744, 4); }
        public static string GetString58() { return StringCache[58] ?? DecodeString(58, 748, 4); }
        public static string GetString59() { return StringCache[59] ?? DecodeString(59, 752, 6); }
        public static string GetString60() { return StringCache[60] ?? DecodeString(60, 758, 12); }
        public static string GetString61() { return StringCache[61] ?? DecodeString(61, 770, 9); }
        public static string GetString62() { return StringCache[62] ?? DecodeString(62, 779, 8); }
        public static string GetString63() { return StringCache[63] ?? DecodeString(63, 787, 4); }
        public static string GetString64() { return StringCache[64] ?? DecodeString(64, 791, 8); }
        public static string GetString65() { return StringCache[65] ?? DecodeString(65, 799, 4); }
        public static string GetString66() { return StringCache[66] ?? DecodeString(66, 803, 3); }
        public static string GetString67() { return StringCache[67] ?? DecodeString(67, 806, 12); }
        public static string GetString68() { return StringCache[68] ?? DecodeString(68, 818, 11); }
        public static string GetString69() { return StringCache[69] ?? DecodeString(69, 829, 15); }
        public static string GetString70() { return StringCache[70] ?? DecodeString(70, 844, 9); }
        public static string GetString71() { return StringCache[71] ?? DecodeString(71, 853, 8); }
        public static string GetString72() { return StringCache[72] ?? DecodeString(72, 861, 5); }
        public static string GetString73() { return StringCache[73] ?? DecodeString(73, 866, 16); }
        public static string GetString74() { return StringCache[74] ?? DecodeString(74, 882, 14); }
        public static string GetString75() { return StringCache[75] ?? DecodeString(75, 896, 18); }
        public static string GetString76() { return StringCache[76] ?? DecodeString(76, 914, 11); }
        /// <summary>
        /// Zero-length slice at 925. GetString with a count of 0 returns a non-null empty string,
        /// which is stored, so later calls take the cached path and do not decode again. Because it
        /// consumes no bytes, the next slice also starts at 925.
        /// </summary>
        public static string GetString77() { return StringCache[77] ?? DecodeString(77, 925, 0); }
        /// <summary>
        /// Shares offset 925 with slot 77 because slot 77 has length 0. The running total continues
        /// as 925 + 17 = 942.
        /// </summary>
        public static string GetString78() { return StringCache[78] ?? DecodeString(78, 925, 17); }
        public static string GetString79() { return StringCache[79] ?? DecodeString(79, 942, 7); }
        public static string GetString80() { return StringCache[80] ?? DecodeString(80, 949, 9); }
        /// <summary>
        /// Two-byte slice at 958. A slice boundary that falls inside a multi-byte UTF-8 sequence
        /// would decode to replacement characters. Short lengths like this must therefore match the
        /// encoded text exactly.
        /// </summary>
        public static string GetString81() { return StringCache[81] ?? DecodeString(81, 958, 2); }
        public static string GetString82() { return StringCache[82] ?? DecodeString(82, 960, 13); }
        public static string GetString83() { return StringCache[83] ?? DecodeString(83, 973, 6); }
        public static string GetString84() { return StringCache[84] ?? DecodeString(84, 979, 6); }
        public static string GetString85() { return StringCache[85] ?? DecodeString(85, 985, 59); }
        public static string GetString86() { return StringCache[86] ?? DecodeString(86, 1044, 6); }
        public static string GetString87() { return StringCache[87] ?? DecodeString(87, 1050, 14); }
        public static string GetString88() { return StringCache[88] ?? DecodeString(88, 1064, 6); }
        public static string GetString89() { return StringCache[89] ?? DecodeString(89, 1070, 19); }
        public static string GetString90() { return StringCache[90] ?? DecodeString(90, 1089, 8); }
        public static string GetString91() { return StringCache[91] ?? DecodeString(91, 1097, 8); }
        public static string GetString92() { return StringCache[92] ?? DecodeString(92, 1105, 6); }
        public static string GetString93() { return StringCache[93] ?? DecodeString(93, 1111, 49); }
        public static string GetString94() { return StringCache[94] ?? DecodeString(94, 1160, 6); }
        public static string GetString95() { return StringCache[95] ?? DecodeString(95, 1166, 36); }
        public static string GetString96() { return StringCache[96] ?? DecodeString(96, 1202, 10); }
        public static string GetString97() { return StringCache[97] ?? DecodeString(97, 1212, 9); }
        public static string GetString98() { return StringCache[98] ?? DecodeString(98, 1221, 12); }
        public static string GetString99() { return StringCache[99] ?? DecodeString(99, 1233, 18); }
        public static string GetString100() { return StringCache[100] ?? DecodeString(100, 1251, 126); }
        public static string GetString101() { return StringCache[101] ?? DecodeString(101, 1377, 23); }
        public static string GetString102() { return StringCache[102] ?? DecodeString(102, 1400, 40); }
        public static string GetString103() { return StringCache[103] ?? DecodeString(103, 1440, 85); }
        public static string GetString104() { return StringCache[104] ?? DecodeString(104, 1525, 33); }
        public static string GetString105() { return StringCache[105] ?? DecodeString(105, 1558, 3); }
        public static string GetString106() { return StringCache[106] ?? DecodeString(106, 1561, 15); }
        public static string GetString107() { return StringCache[107] ?? DecodeString(107, 1576, 6); }
        public static string GetString108() { return StringCache[108] ?? DecodeString(108, 1582, 31); }
        public static string GetString109() { return StringCache[109] ?? DecodeString(109, 1613, 27); }
        public static string GetString110() { return StringCache[110] ?? DecodeString(110, 1640, 17); }
        public static string GetString111() { return StringCache[111] ?? DecodeString(111, 1657, 11); }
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
        public static string GetString146() { return StringCache[146] ?? DecodeString(146, 2134, 28); }
        public static string GetString147() { return StringCache[147] ?? DecodeString(147, 2162, 15); }
        public static string GetString148() { return StringCache[148] ?? DecodeString(148, 2177, 15); }
        public static string GetString149() { return StringCache[149] ?? DecodeString(149, 2192, 9); }
        public static string GetString150() { return StringCache[150] ?? DecodeString(150, 2201, 7); }
        public static string GetString151() { return StringCache[151] ?? DecodeString(151, 2208, 37); }
        public static string GetString152() { return StringCache[152] ?? DecodeString(152, 2245, 10); }
        public static string GetString153() { return StringCache[153] ?? DecodeString(153, 2255, 68); }
        public static string GetString154() { return StringCache[154] ?? DecodeString(154, 2323, 19); }
        public static string GetString155() { return StringCache[155] ?? DecodeString(155, 2342, 14); }
        public static string GetString156() { return StringCache[156] ?? DecodeString(156, 2356, 3); }
        /// <summary>
        /// Single-byte slice at 2359, so the next offset is 2360.
        /// </summary>
        public static string GetString157() { return StringCache[157] ?? DecodeString(157, 2359, 1); }
        public static string GetString158() { return StringCache[158] ?? DecodeString(158, 2360, 123); }
        public static string GetString159() { return StringCache[159] ?? DecodeString(159, 2483, 39); }
        public static string GetString160() { return StringCache[160] ?? DecodeString(160, 2522, 59); }
        public static string GetString161() { return StringCache[161] ?? DecodeString(161, 2581, 5); }
        public static string GetString162() { return StringCache[162] ?? DecodeString(162, 2586, 27); }
        public static string GetString163() { return StringCache[163] ?? DecodeString(163, 2613, 2); }
        public static string GetString164() { return StringCache[164] ?? DecodeString(164, 2615, 2); }
        public static string GetString165() { return StringCache[165] ?? DecodeString(165, 2617, 5); }
        public static string GetString166() { return StringCache[166] ?? DecodeString(166, 2622, 23); }
        public static string GetString167() { return StringCache[167] ?? DecodeString(167, 2645, 10); }
        public static string GetString168() { return StringCache[168] ?? DecodeString(168, 2655, 72); }
        public static string GetString169() { return StringCache[169] ?? DecodeString(169, 2727, 13); }
        /// <summary>
        /// Longer slice: 2740 + 152 = 2892, which is the next offset. The cost of decoding it is
        /// paid only on the first call.
        /// </summary>
        public static string GetString170() { return StringCache[170] ?? DecodeString(170, 2740, 152); }
        public static string GetString171() { return StringCache[171] ?? DecodeString(171, 2892, 18); }
        public static string GetString172() { return StringCache[172] ?? DecodeString(172, 2910, 6); }
        public static string GetString173() { return StringCache[173] ?? DecodeString(173, 2916, 38); }
        public static string GetString174() { return StringCache[174] ?? DecodeString(174, 2954, 16); }
        public static string GetString175() { return StringCache[175] ?? DecodeString(175, 2970, 4); }
        public static string GetString176() { return StringCache[176] ?? DecodeString(176, 2974, 36); }
        public static string GetString177() { return StringCache[177] ?? DecodeString(177, 3010, 27); }
        public static string GetString178() { return StringCache[178] ?? DecodeString(178, 3037, 91); }
        public static string GetString179() { return StringCache[179] ?? DecodeString(179, 3128, 21); }
        public static string GetString180() { return StringCache[180] ?? DecodeString(180, 3149, 12); }
        public static string GetString181() { return StringCache[181] ?? DecodeString(181, 3161, 112); }
        public static string GetString182() { return StringCache[182] ?? DecodeString(182, 3273, 19); }
        public static string GetString183() { return StringCache[183] ?? DecodeString(183, 3292, 15); }
        /// <summary>
        /// Largest slice in the table: 3307 + 166 = 3473. Nothing in the code limits the length of
        /// a slice, only the array bounds.
        /// </summary>
        public static string GetString184() { return StringCache[184] ?? DecodeString(184, 3307, 166); }
        public static string GetString185() { return StringCache[185] ?? DecodeString(185, 3473, 21); }
        public static string GetString186() { return StringCache[186] ?? DecodeString(186, 3494, 37); }
        public static string GetString187() { return StringCache[187] ?? DecodeString(187, 3531, 68); }
        public static string GetString188() { return StringCache[188] ?? DecodeString(188, 3599, 12); }
        public static string GetString189() { return StringCache[189] ?? DecodeString(189, 3611, 77); }
        public static string GetString190() { return StringCache[190] ?? DecodeString(190, 3688, 18); }
        public static string GetString191() { return StringCache[191] ?? DecodeString(191, 3706, 17); }
        public static string GetString192() { return StringCache[192] ?? DecodeString(192, 3723, 42); }
        public static string GetString193() { return StringCache[193] ?? DecodeString(193, 3765, 12); }
        public static string GetString194() { return StringCache[194] ?? DecodeString(194, 3777, 25); }
        public static string GetString195() { return StringCache[195] ?? DecodeString(195, 3802, 16); }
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
        /// <summary>
        /// From here through slot 239, each slice is 17 bytes, stepping 4500, 4517, 4534 and so on
        /// by 17. Slot 240 starts at 4636 + 17 = 4653, and the step then becomes 18.
        /// </summary>
        public static string GetString216() { return StringCache[216] ?? DecodeString(216, 4151, 14); }
        public static string GetString217() { return StringCache[217] ?? DecodeString(217, 4165, 7); }
        public static string GetString218() { return StringCache[218] ?? DecodeString(218, 4172, 15); }
        public static string GetString219() { return StringCache[219] ?? DecodeString(219, 4187, 83); }
        public static string GetString220() { return StringCache[220] ?? DecodeString(220, 4270, 12); }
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
        public static string GetString231() { return StringCache[231] ?? DecodeString(231, 4500, 17); }
        public static string GetString232() { return StringCache[232] ?? DecodeString(232, 4517, 17); }
        public static string GetString233() { return StringCache[233] ?? DecodeString(233, 4534, 17); }
        public static string GetString234() { return StringCache[234] ?? DecodeString(234, 4551, 17); }
        public static string GetString235() { return StringCache[235] ?? DecodeString(235, 4568, 17); }
        public static string GetString236() { return StringCache[236] ?? DecodeString(236, 4585, 17); }
        /// <summary>
        /// The step grows to 19 bytes: 4851 + 18 = 4869 for this slot, and then 4888, 4907 and
        /// onward.
        /// </summary>
        public static string GetString237() { return StringCache[237] ?? DecodeString(237, 4602, 17); }
        public static string GetString238() { return StringCache[238] ?? DecodeString(238, 4619, 17); }
        public static string GetString239() { return StringCache[239] ?? DecodeString(239, 4636, 17); }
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
        public static string GetString252() { return StringCache[252] ?? DecodeString(252, 4869, 19); }
        public static string GetString253() { return StringCache[253] ?? DecodeString(253, 4888, 19); }
        public static string GetString254() { return StringCache[254] ?? DecodeString(254, 4907, 19); }
        public static string GetString255() { return StringCache[255] ?? DecodeString(255, 4926, 19); }
        public static string GetString256() { return StringCache[256] ?? DecodeString(256, 4945, 19); }
        public static string GetString257() { return StringCache[257] ?? DecodeString(257, 4964, 19); }
        public static string GetString258() { return StringCache[258] ?? DecodeString(258, 4983, 19); }
        /// <summary>
        /// The 19-byte run ends at slot 258, at 4983 + 19 = 5002. This slot starts there and spans
        /// 81 bytes, reaching 5083.
        /// </summary>
        public static string GetString259() { return StringCache[259] ?? DecodeString(259, 5002, 81); }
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
        /// Run of two-byte slices at 5254 and 5256, broken by a five-byte one at 5258 and a
        /// one-byte one at 5275. The offsets must be kept contiguous if any length here changes.
        /// </summary>
        public static string GetString269() { return StringCache[269] ?? DecodeString(269, 5254, 2); }
        public static string GetString270() { return StringCache[270] ?? DecodeString(270, 5256, 2); }
        public static string GetString271() { return StringCache[271] ?? DecodeString(271, 5258, 5); }
        public static string GetString272() { return StringCache[272] ?? DecodeString(272, 5263, 2); }
        public static string GetString273() { return StringCache[273] ?? DecodeString(273, 5265, 2); }
        public static string GetString274() { return StringCache[274] ?? DecodeString(274, 5267, 2); }
        public static string GetString275() { return StringCache[275] ?? DecodeString(275, 5269, 2); }
        public static string GetString276() { return StringCache[276] ?? DecodeString(276, 5271, 2); }
        public static string GetString277() { return StringCache[277] ?? DecodeString(277, 5273, 2); }
        public static string GetString278() { return StringCache[278] ?? DecodeString(278, 5275, 1); }
        public static string GetString279() { return StringCache[279] ?? DecodeString(279, 5276, 4); }
        public static string GetString280() { return StringCache[280] ?? DecodeString(280, 5280, 4); }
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
        /// Follows the two-byte run that ends at slot 296 (5314 + 2 = 5316) and spans 172 bytes, so
        /// slot 298 starts at 5488.
        /// </summary>
        public static string GetString297() { return StringCache[297] ?? DecodeString(297, 5316, 172); }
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
        /// Two-byte slices from 5618 to 5634. Slot 319 starts at 5634 + 2 = 5636, where the step
        /// changes to 3.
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
        /// Three-byte run ends at 5666 + 3 = 5669. From here the step is 8 bytes through slot 338,
        /// then 9, 7, 8, 14 and 15 bytes in groups.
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
        public static string GetString350() { return StringCache[350] ?? DecodeString(350, 5840, 7); }
        public static string GetString351() { return StringCache[351] ?? DecodeString(351, 5847, 7); }
        public static string GetString352() { return StringCache[352] ?? DecodeString(352, 5854, 7); }
        public static string GetString353() { return StringCache[353] ?? DecodeString(353, 5861, 7); }
        public static string GetString354() { return StringCache[354] ?? DecodeString(354, 5868, 7); }
        public static string GetString355() { return StringCache[355] ?? DecodeString(355, 5875, 7); }
        public static string GetString356() { return StringCache[356] ?? DecodeString(356, 5882, 7); }
        public static string GetString357() { return StringCache[357] ?? DecodeString(357, 5889, 7); }
        public static string GetString358() { return StringCache[358] ?? DecodeString(358, 5896, 7); }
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
        /// Fourteen-byte slices from 5991 to 6103, so slot 379 starts at 6103 + 14 = 6117.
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
        public static string GetString379() { return StringCache[379] ?? DecodeString(379, 6117, 15); }
        public static string GetString380() { return StringCache[380] ?? DecodeString(380, 6132, 15); }
        public static string GetString381() { return StringCache[381] ?? DecodeString(381, 6147, 15); }
        public static string GetString382() { return StringCache[382] ?? DecodeString(382, 6162, 15); }
        public static string GetString383() { return StringCache[383] ?? DecodeString(383, 6177, 15); }
        public static string GetString384() { return StringCache[384] ?? DecodeString(384, 6192, 15); }
        public static string GetString385() { return StringCache[385] ?? DecodeString(385, 6207, 15); }
        /// <summary>
        /// Last slice: 6222 + 15 = 6237, which is the smallest valid length for EncodedData. Adding
        /// an accessor means using slot 387, growing StringCache and appending bytes at offset
        /// 6237.
        /// </summary>
        public static string GetString386() { return StringCache[386] ?? DecodeString(386, 6222, 15); }
    }
}
