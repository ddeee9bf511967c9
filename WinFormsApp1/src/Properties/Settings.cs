/*
 * Declares the program's persisted user options as typed properties over ApplicationSettingsBase,
 * each stored per user under a key equal to its property name. Code reaches them through the one
 * shared Default instance. A getter unboxes the stored object to the property's type. A setter
 * changes only the value held in memory, so a change outlives the run only after Save is called on
 * the settings.
 */
namespace Dictation_Test.Properties
{
    /// <summary>
    /// The user's settings, kept between runs. The defaults are the first run's ("factory") values.
    /// A Size of 0, 0 means no window size has been saved yet.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once, when the class is first touched. Synchronized marks this same object as
        /// synchronized and returns it, which is why the cast back to Settings holds and why access
        /// through Default is thread-safe.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// UserScopedSetting makes this a per-user value that can be written back. The default
        /// string "500" is converted to int whenever no stored value exists. The tests expect Reset
        /// to bring back 500, their quick setup to write 100 through a Target Delay item, and
        /// another delay item to write 1400, which the form also copies into its Delay_speed field.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int delay_speed
        {
            get
            {
                // The key must match the property name exactly, because the indexer looks the
                // setting up by that name and throws SettingsPropertyNotFoundException for an
                // unknown one; the cast throws if the stored object is of another type.
                return ((int)(this["delay_speed"]));
            }
            set
            {
                // The indexer raises SettingChanging before storing, and a handler that cancels
                // that event leaves the old value in place; nothing is written to disk here.
                this["delay_speed"] = value;
            }
        }

        /// <summary>
        /// The tests' Pasting Delay items write 50 in their quick setup and 1000 elsewhere.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int pasting_delay
        {
            get
            {
                return ((int)(this["pasting_delay"]));
            }
            set
            {
                this["pasting_delay"] = value;
            }
        }

        /// <summary>
        /// One speed item in the tests writes 150 here, replacing the default 10.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public int SendKeys_speed
        {
            get
            {
                return ((int)(this["SendKeys_speed"]));
            }
            set
            {
                this["SendKeys_speed"] = value;
            }
        }

        /// <summary>
        /// Whole points only, although a box's font size can be fractional: the tests expect Expand
        /// to save (int)(size + 3), so a 13.5-point font grown to 16.5 is saved as 16. The default
        /// 12 is also the size the tests expect the box to return to when Visually Impaired is
        /// turned off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public int FontSize
        {
            get
            {
                return ((int)(this["FontSize"]));
            }
            set
            {
                this["FontSize"] = value;
            }
        }

        /// <summary>
        /// The default -1 is below the range a SplitContainer accepts for SplitterDistance, which
        /// must not be negative, so it cannot be applied to a splitter as it stands.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int split_distance
        {
            get
            {
                return ((int)(this["split_distance"]));
            }
            set
            {
                this["split_distance"] = value;
            }
        }

        /// <summary>
        /// The tests read this as the theme index: Legacy writes 0, Anti Headache 4, Minimal 5,
        /// High Contrast 6 and Choose Colors 9, and Reset must give back the default 3.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int Theme
        {
            get
            {
                return ((int)(this["Theme"]));
            }
            set
            {
                this["Theme"] = value;
            }
        }

        /// <summary>
        /// Holds the position picked in the speech Configure dialog's voice list: choosing entry 2
        /// there makes the next Read use voice 2.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int voice
        {
            get
            {
                return ((int)(this["voice"]));
            }
            set
            {
                this["voice"] = value;
            }
        }

        /// <summary>
        /// Passed on as the synthesizer's Rate, which runs from -10 to 10 with 0 as the normal
        /// speed; the tests set 5 in Configure and find 5 on the synthesizer at the next Read.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int rate
        {
            get
            {
                return ((int)(this["rate"]));
            }
            set
            {
                this["rate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI")]
        public string fontStyle
        {
            get
            {
                return ((string)(this["fontStyle"]));
            }
            set
            {
                this["fontStyle"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Segoe UI")]
        public string menu_font
        {
            get
            {
                return ((string)(this["menu_font"]));
            }
            set
            {
                this["menu_font"] = value;
            }
        }

        /// <summary>
        /// A float, unlike FontSize, so fractional menu sizes survive. The tests expect the menu
        /// strip at 30 points while Visually Impaired is on and back at this default 10 when it is
        /// turned off.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public float menu_size
        {
            get
            {
                return ((float)(this["menu_size"]));
            }
            set
            {
                this["menu_size"] = value;
            }
        }

        /// <summary>
        /// Read back by the tests as the window's Opacity: 1 is opaque, and the translucent View
        /// item writes 0.5.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double Trans
        {
            get
            {
                return ((double)(this["Trans"]));
            }
            set
            {
                this["Trans"] = value;
            }
        }

        /// <summary>
        /// When true, the second box is shown. Turning it off writes false after box 2's text has
        /// been moved into box 1.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool dual
        {
            get
            {
                return ((bool)(this["dual"]));
            }
            set
            {
                this["dual"] = value;
            }
        }

        /// <summary>
        /// Tied to the Exit Minimize toggle. With it on, the tests expect Transfer to minimise the
        /// window once it has pasted.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool min_exit
        {
            get
            {
                return ((bool)(this["min_exit"]));
            }
            set
            {
                this["min_exit"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sticky
        {
            get
            {
                return ((bool)(this["Sticky"]));
            }
            set
            {
                this["Sticky"] = value;
            }
        }

        /// <summary>
        /// Tied to the SK toggle, which the tests' quick setup turns off before every transfer
        /// test.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SK
        {
            get
            {
                return ((bool)(this["SK"]));
            }
            set
            {
                this["SK"] = value;
            }
        }

        /// <summary>
        /// Tied to the Always Lowercase toggle, which the case tests turn off so that upper-case
        /// results are not lowered again.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool always_low
        {
            get
            {
                return ((bool)(this["always_low"]));
            }
            set
            {
                this["always_low"] = value;
            }
        }

        /// <summary>
        /// Tied to Keep Previous Clipboard. With it on, Cancel puts back the clipboard as it stood
        /// before the dictated text arrived.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool keepClip
        {
            get
            {
                return ((bool)(this["keepClip"]));
            }
            set
            {
                this["keepClip"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool withhold
        {
            get
            {
                return ((bool)(this["withhold"]));
            }
            set
            {
                this["withhold"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LC
        {
            get
            {
                return ((bool)(this["LC"]));
            }
            set
            {
                this["LC"] = value;
            }
        }

        /// <summary>
        /// Tied to Programming Options. Turning it on makes the camel, pascal, snake, kebab and
        /// function-completion items available.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool programming
        {
            get
            {
                return ((bool)(this["programming"]));
            }
            set
            {
                this["programming"] = value;
            }
        }

        /// <summary>
        /// Set true, together with Theme 9, once both Choose Colors dialogs have been accepted; the
        /// two chosen colours go to custom_back and custom_text.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool custom
        {
            get
            {
                return ((bool)(this["custom"]));
            }
            set
            {
                this["custom"] = value;
            }
        }

        /// <summary>
        /// The only toggle that starts true; it is tied to Enable Tab. For every toggle the tests
        /// list, the menu item turns LightGreen when its setting becomes true and LightPink when it
        /// becomes false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool accept_tab
        {
            get
            {
                return ((bool)(this["accept_tab"]));
            }
            set
            {
                this["accept_tab"] = value;
            }
        }

        /// <summary>
        /// When true, the tests expect the box font at 45 points, the menu at 30 and the window
        /// filling the screen's working area, and all of these must come back in a new window.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VI
        {
            get
            {
                return ((bool)(this["VI"]));
            }
            set
            {
                this["VI"] = value;
            }
        }

        /// <summary>
        /// Turning High Contrast on also writes Theme 6 and paints the boxes black on white.
        /// Turning it off goes to the silver theme.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool HC
        {
            get
            {
                return ((bool)(this["HC"]));
            }
            set
            {
                this["HC"] = value;
            }
        }

        /// <summary>
        /// Tied to the Show Menu toggle.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool font_strip
        {
            get
            {
                return ((bool)(this["font_strip"]));
            }
            set
            {
                this["font_strip"] = value;
            }
        }

        /// <summary>
        /// Tied to the Windows Pasting toggle.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool paste
        {
            get
            {
                return ((bool)(this["paste"]));
            }
            set
            {
                this["paste"] = value;
            }
        }

        /// <summary>
        /// "White" is converted by ColorConverter into the named Color.White. A colour taken from a
        /// dialog may be unnamed, and Color equality also compares names, so the tests compare such
        /// colours with ToArgb.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color custom_back
        {
            get
            {
                return ((global::System.Drawing.Color)(this["custom_back"]));
            }
            set
            {
                this["custom_back"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color custom_text
        {
            get
            {
                return ((global::System.Drawing.Color)(this["custom_text"]));
            }
            set
            {
                this["custom_text"] = value;
            }
        }

        /// <summary>
        /// "0, 0" is parsed by PointConverter. Exit writes the window's position here: a window
        /// moved to 40, 30 is saved as 40, 30.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point Location
        {
            get
            {
                return ((global::System.Drawing.Point)(this["Location"]));
            }
            set
            {
                this["Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size Size
        {
            get
            {
                return ((global::System.Drawing.Size)(this["Size"]));
            }
            set
            {
                this["Size"] = value;
            }
        }

        /// <summary>
        /// "Normal" is parsed by the enum converter into FormWindowState.Normal.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState WindowState
        {
            get
            {
                return ((global::System.Windows.Forms.FormWindowState)(this["WindowState"]));
            }
            set
            {
                this["WindowState"] = value;
            }
        }
    }
}
