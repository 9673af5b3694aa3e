/*
 * Key identifiers with an explicit numeric value each. Because every value is explicit, the
 * declaration order, which is not numeric (Key29 follows Key01 and Key7D sits between Key0D and
 * Key0E), has no effect on the values. Reordering members is therefore harmless, but changing a
 * number changes what the native side receives.
 */
namespace NorveVia.Kis.UI.Services.VirtualKeyboard
{
    public enum KeyCode
    {
        /// <summary>
        /// Zero is the enum default, so an uninitialized KeyCode reads as Unknown.
        /// </summary>
        Unknown = 0,
        Key01 = 0x_01,
        Key29 = 0x_29,
        Key02 = 0x_02,
        Key03 = 0x_03,
        Key04 = 0x_04,
        Key05 = 0x_05,
        Key06 = 0x_06,
        Key07 = 0x_07,
        Key08 = 0x_08,
        Key09 = 0x_09,
        Key0A = 0x_0A,
        Key0B = 0x_0B,
        Key0C = 0x_0C,
        Key0D = 0x_0D,
        Key7D = 0x_7D,
        Key0E = 0x_0E,

        /// <summary>
        /// Two-byte values share their low byte with a one-byte member and differ only in the 0xE0
        /// high byte: Ins is 0xE052 while Key52 is 0x52, and Hm is 0xE047 while Key47 is 0x47.
        /// Comparisons must therefore use the full value, never just the low byte.
        /// </summary>
        Ins = 0x_E052,
        Hm = 0x_E047,
        PageUp = 0x_E049,

        KeyE035 = 0x_E035,
        Key37 = 0x_37,
        Key4A = 0x_4A,

        Tab = 0x_0F,
        Key10 = 0x_10,
        Key11 = 0x_11,
        Key12 = 0x_12,
        Key13 = 0x_13,
        Key14 = 0x_14,
        Key15 = 0x_15,
        Key16 = 0x_16,
        Key17 = 0x_17,
        Key18 = 0x_18,
        Key19 = 0x_19,
        Key1A = 0x_1A,
        Key1B = 0x_1B,
        Slash = 0x_2B,

        Del = 0x_E053,
        End = 0x_E04F,
        PageDn = 0x_E051,

        NumLock = 0x_45,
        Key47 = 0x_47,
        Key48 = 0x_48,
        Key49 = 0x_49,

        CapsLock = 0x_3A,
        Key1E = 0x_1E,
        Key1F = 0x_1F,
        Key20 = 0x_20,
        Key21 = 0x_21,
        Key22 = 0x_22,
        Key23 = 0x_23,
        Key24 = 0x_24,
        Key25 = 0x_25,
        Key26 = 0x_26,
        Key27 = 0x_27,
        Key28 = 0x_28,
        Enter = 0x_1C,
        Key4B = 0x_4B,
        Key4C = 0x_4C,
        Key4D = 0x_4D,

        LeftShift = 0x_2A,
        RightShift = 0x_36,
        Key56 = 0x_56,
        Key2C = 0x_2C,
        Key2D = 0x_2D,
        Key2E = 0x_2E,
        Key2F = 0x_2F,
        Key30 = 0x_30,
        Key31 = 0x_31,
        Key32 = 0x_32,
        Key33 = 0x_33,
        Key34 = 0x_34,
        Key35 = 0x_35,
        Key73 = 0x_73,

        Up = 0x_E048,

        Key4F = 0x_4F,
        Key50 = 0x_50,
        Key51 = 0x_51,

        LeftCtrl = 0x_1D,
        /// <summary>
        /// Same pairing again: LeftCtrl is 0x1D and RightCtrl is 0xE01D, just as Enter (0x1C) pairs
        /// with KeyE01C (0xE01C).
        /// </summary>
        RightCtrl = 0x_E01D,
        LeftAlt = 0x_38,
        RightAlt = 0x_E038,
        Space = 0x_39,

        Left = 0x_E04B,
        Down = 0x_E050,
        Right = 0x_E04D,

        Key52 = 0x_52,
        Key53 = 0x_53,
        Key4E = 0x_4E,

        KeyE01C = 0x_E01C,
    }
}
