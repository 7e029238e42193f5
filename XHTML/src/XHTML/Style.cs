/*
 * Collects CSS declarations in memory and renders them either as an inline HTML style attribute or
 * as a rule block for a style sheet. Every named helper calls SetProperty, which lowercases the
 * property name and then inserts, replaces or removes one entry in the shared Properties
 * dictionary, so a later call for the same property overwrites an earlier one. Numeric helpers
 * format their number into text before storing it. Helpers that pass a string argument straight
 * through let a null argument remove the property, while helpers that wrap the argument in other
 * text always store a value. Both render methods read the dictionary at the moment they are
 * called, so they can be called again after further changes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace XHTML
{
    /// <summary>
    /// One instance owns one dictionary, and every setter and both renderers act on it. Each
    /// lowercased property name maps to at most one value, and the two render methods format the
    /// same entries in two different ways.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Chooses the prefix ToStyleTagText writes before the selector. ClassName adds a period
        /// and Id adds a hash sign. AsIs and Tag have no case in the switch, so the selector text
        /// is written exactly as given, which lets a caller pass a compound selector such as "div
        /// p" with AsIs.
        /// </summary>
        public enum SelectorType {AsIs,ClassName,Tag,Id};
        /// <summary>
        /// Maps property name to CSS value text. Entries written through SetProperty always have
        /// lowercase keys and non-null values. Because the field is public, entries added to it
        /// directly skip both rules and are rendered exactly as stored. The default string comparer
        /// is ordinal and case-sensitive, so a directly added "Color" would sit beside "color" as a
        /// separate key.
        /// </summary>
        public Dictionary<String, String> Properties = new Dictionary<String, String>();

        /// <summary>
        /// This is the single write path for every helper in the class. A non-null value inserts or
        /// replaces the entry. A null value removes the entry if it is present and otherwise does
        /// nothing, so clearing a property that was never set causes no error.
        /// </summary>
        public void SetProperty(String property, String value)
		{
            // Normalizing the name first makes "Z-Index" and "z-index" the same key; the z-index
            // helpers below depend on this. A null property name throws a NullReferenceException
            // here, before the dictionary is touched.
            property = property.ToLowerInvariant();
            // The existing-key branch is the only path that can delete. Splitting the two cases is
            // needed because Add throws an ArgumentException on a key that is already present,
            // while the indexer replaces the value.
            if (Properties.ContainsKey(property))
            {
                // Example: after color_rgb("red"), calling color_rgb(null) removes "color"
                // entirely, so neither renderer prints a declaration with an empty value.
                if (value == null) Properties.Remove(property);
                else Properties[property] = value;
            }
            else
            {
                // Skipping null here keeps stored values non-null. Add cannot hit a duplicate
                // because ContainsKey has just reported that the key is absent.
                if (value != null) Properties.Add(property, value);
            }
		}

		/// <summary>
		/// Renders the entries as an HTML style attribute, including the attribute name, quotes and
		/// a trailing space, so the result can be concatenated straight into a tag's attribute
		/// list.
		/// </summary>
		public override String ToString()
		{
            StringBuilder sb = new StringBuilder();

            sb.Append("style=\"");
            // Each entry becomes "name: value; ", in the dictionary's enumeration order. For
            // example, width 100% followed by color red gives style="width: 100%; color: red; ",
            // which keeps the semicolon and space after the last declaration. Values are written
            // exactly as stored.
            foreach (String key in Properties.Keys) sb.Append(key + ": " + Properties[key] + "; ");
            // The attribute is written even when there are no entries, so an empty Style yields
            // style="" followed by a space rather than an empty string. ToStyleTagText returns an
            // empty string in that case.
            sb.Append("\" ");

            return sb.ToString();
		}

        /// <summary>
        /// Produces a style-sheet rule for the same entries, using CRLF line breaks and one tab
        /// before each declaration.
        /// </summary>
        public String ToStyleTagText(String selector, SelectorType st)
        {
            // An empty Style renders nothing at all rather than an empty rule block. Count cannot
            // be negative, so this test is true only at zero.
            if (Properties.Count <= 0) return String.Empty;
				
            StringBuilder sb = new StringBuilder();
            // Only ClassName and Id add a prefix. AsIs, Tag and any other integer cast to the enum
            // leave the builder empty, so the selector follows with no prefix.
            switch (st) 
			{
                case SelectorType.ClassName:
                    sb.Append(".");
                    break;
                case SelectorType.Id:
                    sb.Append("#");
                    break;
			}
			// Example: selector "menu" with ClassName and the single entry color red gives
			// ".menu", then a line holding an opening brace, a tab-indented "color: red;" line and
			// a closing-brace line, each ended by CRLF. A null selector concatenates as empty
			// text, leaving only the prefix before the brace.
			sb.Append(selector + "\r\n{\r\n");
            // Unlike ToString, each declaration ends with a semicolon and a line break, with no
            // trailing space. The last declaration keeps its semicolon as well.
            foreach (String key in Properties.Keys)
				sb.Append("\t" + key + ": " + Properties[key] + ";\r\n");
            sb.Append("}\r\n");
				
            // The result ends with CRLF after the closing brace, so the outputs for several
            // selectors can be appended one after another to form a whole style sheet.
            return sb.ToString();
        }

        //M1
        public void backgroundAttachment_fixed()
        {
            // Like every no-argument helper here, this stores a fixed keyword. Calling another
            // keyword helper for the same property replaces it; for example,
            // backgroundAttachment_scroll after this leaves only scroll.
            SetProperty("background-attachment", "fixed");
        }

        //M2
        public void backgroundAttachment_inherit()
        {
            SetProperty("background-attachment", "inherit");
        }

        //M3
        public void backgroundAttachment_scroll()
        {
            SetProperty("background-attachment", "scroll");
        }

        //M4
        public void backgroundColor_inherit()
        {
            SetProperty("background-color", "inherit");
        }

        //M5
        public void backgroundColor_rgb(String rgb)
        {
            // The argument is stored verbatim with no check that it is a colour, so "#ff0000" and
            // "red" are both accepted. A null argument removes background-color, including a value
            // set by the transparent or inherit helpers.
            SetProperty("background-color", rgb);
        }

        //M6
        public void backgroundColor_transparent()
        {
            SetProperty("background-color", "transparent");
        }

        //M7
        public void backgroundImage_URL(String url)
        {
            // The address is wrapped in url('...') with single quotes; for example, "img/bg.png"
            // becomes url('img/bg.png'). The wrapped value is never null, so a null url stores
            // url('') instead of removing the property.
            SetProperty("background-image", "url('" + url + "')");
        }

        //M8
        public void backgroundImage_inherit()
        {
            SetProperty("background-image", "inherit");
        }

        //M9
        public void backgroundImage_none()
        {
            // The keyword none keeps a background-image entry in the output. Passing null to a
            // pass-through setter would remove the entry instead.
            SetProperty("background-image", "none");
        }

        //M10
        public void backgroundPosition_bottom()
        {
            SetProperty("background-position", "bottom");
        }

        //M11
        public void backgroundPosition_bottom_center()
        {
            // Two-keyword positions are stored as one space-separated value under the single
            // background-position key, so they replace any earlier position rather than adding to
            // it.
            SetProperty("background-position", "bottom center");
        }

        //M12
        public void backgroundPosition_bottom_left()
        {
            SetProperty("background-position", "bottom left");
        }

        //M13
        public void backgroundPosition_bottom_right()
        {
            SetProperty("background-position", "bottom right");
        }

        //M14
        public void backgroundPosition_center()
        {
            SetProperty("background-position", "center");
        }

        //M15
        public void backgroundPosition_center_center()
        {
            // This stores the two-word text "center center", which is a different stored value
            // from the single word written by backgroundPosition_center.
            SetProperty("background-position", "center center");
        }

        //M16
        public void backgroundPosition_center_left()
        {
            SetProperty("background-position", "center left");
        }

        //M17
        public void backgroundPosition_center_right()
        {
            SetProperty("background-position", "center right");
        }

        //M18
        public void backgroundPosition_inherit()
        {
            SetProperty("background-position", "inherit");
        }

        //M19
        public void backgroundPosition_left()
        {
            SetProperty("background-position", "left");
        }

        //M20
        public void backgroundPosition_len(String length)
        {
            // The length is passed through unchanged, so a caller may supply one or two words. A
            // null length removes background-position, including a value set by the keyword
            // helpers.
            SetProperty("background-position", length);
        }

        //M21
        public void backgroundPosition_len_pct(String length, double pct)
        {
            // The number is converted with Convert.ToString, which formats it using the invariant
            // culture. For example, length "10px" with pct 25 gives "10px 25%". Under any culture,
            // pct 12.5 gives "12.5%".
            SetProperty("background-position", length + " " + Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M22
        public void backgroundPosition_lenlen(String length1, String length2)
        {
            // Null arguments concatenate as empty text, so passing null for both stores a single
            // space rather than removing the property.
            SetProperty("background-position", length1 + " " + length2);
        }

        //M23
        public void backgroundPosition_pct(double pct)
        {
            // The percent sign is appended after the number. For example, pct 50 gives "50%" and
            // pct 12.5 gives "12.5%" under any culture.
            SetProperty("background-position", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M24
        public void backgroundPosition_pct_len(double pct, String length)
        {
            // Example: pct 25 with length "10px" gives "25% 10px". The percentage comes first
            // here, which is the reverse order of backgroundPosition_len_pct.
            SetProperty("background-position", Convert.ToString(pct, CultureInfo.InvariantCulture) + "% " + length);
        }

        //M25
        public void backgroundPosition_pctpct(double pct1, double pct2)
        {
            // This line calls ToString on each double rather than Convert.ToString, but both
            // format with the invariant culture. For example, pct1 10 and pct2 20 give "10%
            // 20%".
            SetProperty("background-position", pct1.ToString(CultureInfo.InvariantCulture) + "% " + pct2.ToString(CultureInfo.InvariantCulture) + "%");
        }

        //M26
        public void backgroundPosition_right()
        {
            SetProperty("background-position", "right");
        }

        //M27
        public void backgroundPosition_top()
        {
            SetProperty("background-position", "top");
        }

        //M28
        public void backgroundPosition_top_center()
        {
            SetProperty("background-position", "top center");
        }

        //M29
        public void backgroundPosition_top_left()
        {
            SetProperty("background-position", "top left");
        }

        //M30
        public void backgroundPosition_top_right()
        {
            SetProperty("background-position", "top right");
        }

        //M31
        public void backgroundRepeat_inherit()
        {
            SetProperty("background-repeat", "inherit");
        }

        //M32
        public void backgroundRepeat_no_repeat()
        {
            // An underscore in a helper name becomes a hyphen in the stored keyword, as in
            // no-repeat, repeat-x and repeat-y.
            SetProperty("background-repeat", "no-repeat");
        }

        //M33
        public void backgroundRepeat_repeat()
        {
            SetProperty("background-repeat", "repeat");
        }

        //M34
        public void backgroundRepeat_repeat_x()
        {
            SetProperty("background-repeat", "repeat-x");
        }

        //M35
        public void backgroundRepeat_repeat_y()
        {
            SetProperty("background-repeat", "repeat-y");
        }

        //M36
        public void borderSpacing_inherit()
        {
            SetProperty("border-spacing", "inherit");
        }

        //M37
        public void borderSpacing_len(String length)
        {
            // A null length removes border-spacing, while the lenlen form below always stores a
            // value.
            SetProperty("border-spacing", length);
        }

        //M38
        public void borderSpacing_lenlen(String length1, String length2)
        {
            // Example: "2px" and "4px" give "2px 4px", stored as one border-spacing value.
            SetProperty("border-spacing", length1 + " " + length2);
        }

        //M39
        public void borderStyle_dashed()
        {
            // Every border-style helper writes the same border-style key, so only the last one
            // called is rendered.
            SetProperty("border-style", "dashed");
        }

        //M40
        public void borderStyle_dotted()
        {
            SetProperty("border-style", "dotted");
        }

        //M41
        public void borderStyle_double()
        {
            SetProperty("border-style", "double");
        }

        //M42
        public void borderStyle_groove()
        {
            SetProperty("border-style", "groove");
        }

        //M43
        public void borderStyle_inherit()
        {
            SetProperty("border-style", "inherit");
        }

        //M44
        public void borderStyle_inset()
        {
            SetProperty("border-style", "inset");
        }

        //M45
        public void borderStyle_outset()
        {
            SetProperty("border-style", "outset");
        }

        //M46
        public void borderStyle_ridge()
        {
            SetProperty("border-style", "ridge");
        }

        //M47
        public void borderStyle_solid()
        {
            SetProperty("border-style", "solid");
        }

        //M48
        public void borderWidth_len(String length)
        {
            // The width text is stored as given, such as "3px". A null width removes border-width,
            // including a value set by the medium, thick or thin helpers.
            SetProperty("border-width", length);
        }

        //M49
        public void borderWidth_medium()
        {
            SetProperty("border-width", "medium");
        }

        //M50
        public void borderWidth_thick()
        {
            SetProperty("border-width", "thick");
        }

        //M51
        public void borderWidth_thin()
        {
            SetProperty("border-width", "thin");
        }

        //M52
        public void border_bottom_solid_1px(String color)
        {
            // The style and width are fixed, and the colour is appended after a space; for
            // example, "gray" gives "solid 1px gray". A null colour leaves "solid 1px " with a
            // trailing space, which is still stored.
            SetProperty("border-bottom", "solid 1px " + color);
        }

        //M53
        public void border_left_solid_1px(String color)
        {
            SetProperty("border-left", "solid 1px " + color);
        }

        //M54
        public void border_right_solid_1px(String color)
        {
            SetProperty("border-right", "solid 1px " + color);
        }

        //M55
        public void border_right_solid_2px(String color)
        {
            // This shares the border-right key with border_right_solid_1px, so whichever of the
            // two is called later wins.
            SetProperty("border-right", "solid 2px " + color);
        }

        //M56
        public void border_solid_1px(String color)
        {
            // This writes the shorthand border key, which is separate from border-top and the
            // other side keys. Both kinds can be present at once, and each is emitted as its own
            // declaration in enumeration order.
            SetProperty("border", "solid 1px " + color);
        }

        //M57
        public void border_top_solid_1px(String color)
        {
            SetProperty("border-top", "solid 1px " + color);
        }

        //M58
        public void bottom_auto()
        {
            SetProperty("bottom", "auto");
        }

        //M59
        public void bottom_inherit()
        {
            SetProperty("bottom", "inherit");
        }

        //M60
        public void bottom_len(String length)
        {
            // A null length removes bottom, and so does the same call on any of the other
            // pass-through offset setters.
            SetProperty("bottom", length);
        }

        //M61
        public void bottom_pct(double pct)
        {
            // This is the same invariant-culture percent formatting as the other _pct helpers. For
            // example, pct 5 gives "5%".
            SetProperty("bottom", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M62
        public void clear_both()
        {
            // The clear helpers all write one key, so clear_both followed by clear_left leaves
            // clear: left.
            SetProperty("clear", "both");
        }

        //M63
        public void clear_inherit()
        {
            SetProperty("clear", "inherit");
        }

        //M64
        public void clear_left()
        {
            SetProperty("clear", "left");
        }

        //M65
        public void clear_none()
        {
            SetProperty("clear", "none");
        }

        //M66
        public void clear_right()
        {
            SetProperty("clear", "right");
        }

        //M67
        public void color_inherit()
        {
            SetProperty("color", "inherit");
        }

        //M68
        public void color_rgb(String rgb)
        {
            // The colour is stored verbatim, so named, hex and rgb() forms all pass. A null colour
            // removes the color entry.
            SetProperty("color", rgb);
        }

        //M69
        public void cursor_auto()
        {
            SetProperty("cursor", "auto");
        }

        //M70
        public void cursor_crosshair()
        {
            // Each cursor helper stores its own keyword under the one cursor key, replacing any
            // earlier cursor value.
            SetProperty("cursor", "crosshair");
        }

        //M71
        public void cursor_default()
        {
            SetProperty("cursor", "default");
        }

        //M72
        public void cursor_e_resize()
        {
            SetProperty("cursor", "e-resize");
        }

        //M73
        public void cursor_help()
        {
            SetProperty("cursor", "help");
        }

        //M74
        public void cursor_inherit()
        {
            SetProperty("cursor", "inherit");
        }

        //M75
        public void cursor_move()
        {
            SetProperty("cursor", "move");
        }

        //M76
        public void cursor_n_resize()
        {
            SetProperty("cursor", "n-resize");
        }

        //M77
        public void cursor_ne_resize()
        {
            SetProperty("cursor", "ne-resize");
        }

        //M78
        public void cursor_nw_resize()
        {
            SetProperty("cursor", "nw-resize");
        }

        //M79
        public void cursor_pointer()
        {
            SetProperty("cursor", "pointer");
        }

        //M80
        public void cursor_s_resize()
        {
            SetProperty("cursor", "s-resize");
        }

        //M81
        public void cursor_se_resize()
        {
            SetProperty("cursor", "se-resize");
        }

        //M82
        public void cursor_sw_resize()
        {
            SetProperty("cursor", "sw-resize");
        }

        //M83
        public void cursor_text()
        {
            SetProperty("cursor", "text");
        }

        //M84
        public void cursor_url()
        {
            SetProperty("cursor", "url");
        }

        //M85
        public void cursor_w_resize()
        {
            SetProperty("cursor", "w-resize");
        }

        //M86
        public void cursor_wait()
        {
            SetProperty("cursor", "wait");
        }

        //M87
        public void display_block()
        {
            SetProperty("display", "block");
        }

        //M88
        public void display_inherit()
        {
            SetProperty("display", "inherit");
        }

        //M89
        public void display_inline()
        {
            SetProperty("display", "inline");
        }

        //M90
        public void display_list_item()
        {
            // This stores list-item with a hyphen in place of the underscore in the method name.
            SetProperty("display", "list-item");
        }

        //M91
        public void display_none()
        {
            // The none keyword is stored like any other value, so the entry stays present and is
            // rendered. Removing display needs SetProperty with a null value.
            SetProperty("display", "none");
        }

        //M92
        public void float_inherit()
        {
            SetProperty("float", "inherit");
        }

        //M93
        public void float_left()
        {
            SetProperty("float", "left");
        }

        //M94
        public void float_none()
        {
            SetProperty("float", "none");
        }

        //M95
        public void float_right()
        {
            SetProperty("float", "right");
        }

        //M96
        public void fontfamily_Arial()
        {
            // The family name keeps its capital letter because SetProperty lowercases only the
            // property name and never the value.
            SetProperty("font-family", "Arial");
        }

        //M97
        public void fontfamily_Courier()
        {
            SetProperty("font-family", "Courier");
        }

        //M98
        public void fontfamily_Tahoma()
        {
            SetProperty("font-family", "Tahoma");
        }

        //M99
        public void fontfamily_inherit()
        {
            SetProperty("font-family", "inherit");
        }

        //M100
        public void fontsize_large()
        {
            SetProperty("font-size", "large");
        }

        //M101
        public void fontsize_medium()
        {
            SetProperty("font-size", "medium");
        }

        //M102
        public void fontsize_pct(double pct)
        {
            // Example: pct 120 gives "120%". The same invariant formatting is used by the other
            // double-based percent helpers below.
            SetProperty("font-size", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M103
        public void fontsize_small()
        {
            SetProperty("font-size", "small");
        }

        //M104
        public void fontsize_value(String value)
        {
            // This is a raw pass-through for any font-size text such as "14px" or "1.2em". A null
            // value removes font-size, including a value set by the keyword helpers.
            SetProperty("font-size", value);
        }

        //M105
        public void fontsize_x_large()
        {
            SetProperty("font-size", "x-large");
        }

        //M106
        public void fontsize_x_small()
        {
            SetProperty("font-size", "x-small");
        }

        //M107
        public void fontsize_xx_large()
        {
            SetProperty("font-size", "xx-large");
        }

        //M108
        public void fontsize_xx_small()
        {
            SetProperty("font-size", "xx-small");
        }

        //M109
        public void fontstyle_inherit()
        {
            SetProperty("font-style", "inherit");
        }

        //M110
        public void fontstyle_italic()
        {
            SetProperty("font-style", "italic");
        }

        //M111
        public void fontstyle_normal()
        {
            SetProperty("font-style", "normal");
        }

        //M112
        public void fontstyle_oblique()
        {
            SetProperty("font-style", "oblique");
        }

        //M113
        public void fontvariant_inherit()
        {
            SetProperty("font-variant", "inherit");
        }

        //M114
        public void fontvariant_normal()
        {
            SetProperty("font-variant", "normal");
        }

        //M115
        public void fontvariant_small_caps()
        {
            SetProperty("font-variant", "small-caps");
        }

        //M116
        public void fontweight_100()
        {
            // Numeric weights are stored as literal strings, so no number formatting or culture is
            // involved.
            SetProperty("font-weight", "100");
        }

        //M117
        public void fontweight_200()
        {
            SetProperty("font-weight", "200");
        }

        //M118
        public void fontweight_300()
        {
            SetProperty("font-weight", "300");
        }

        //M119
        public void fontweight_400()
        {
            SetProperty("font-weight", "400");
        }

        //M120
        public void fontweight_500()
        {
            SetProperty("font-weight", "500");
        }

        //M121
        public void fontweight_600()
        {
            SetProperty("font-weight", "600");
        }

        //M122
        public void fontweight_700()
        {
            SetProperty("font-weight", "700");
        }

        //M123
        public void fontweight_800()
        {
            SetProperty("font-weight", "800");
        }

        //M124
        public void fontweight_900()
        {
            SetProperty("font-weight", "900");
        }

        //M125
        public void fontweight_bold()
        {
            // A bold weight replaces any numeric weight set earlier, because all font-weight
            // helpers share one key.
            SetProperty("font-weight", "bold");
        }

        //M126
        public void fontweight_bolder()
        {
            SetProperty("font-weight", "bolder");
        }

        //M127
        public void fontweight_inherit()
        {
            SetProperty("font-weight", "inherit");
        }

        //M128
        public void fontweight_lighter()
        {
            SetProperty("font-weight", "lighter");
        }

        //M129
        public void fontweight_normal()
        {
            SetProperty("font-weight", "normal");
        }

        //M130
        public void height_auto()
        {
            SetProperty("height", "auto");
        }

        //M131
        public void height_inherit()
        {
            SetProperty("height", "inherit");
        }

        //M132
        public void height_len(String length)
        {
            SetProperty("height", length);
        }

        //M133
        public void height_pct(double pct)
        {
            // Example: pct 50 gives "50%" under the height key, replacing a value set by
            // height_pix or height_len.
            SetProperty("height", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M134
        public void height_pix(int pixels)
        {
            // The int is formatted with Convert.ToString and "px" is appended; for example, 200
            // gives "200px" and 0 gives "0px".
            SetProperty("height", Convert.ToString(pixels) + "px");
        }

        //M135
        public void left_auto()
        {
            SetProperty("left", "auto");
        }

        //M136
        public void left_inherit()
        {
            SetProperty("left", "inherit");
        }

        //M137
        public void left_len(String length)
        {
            SetProperty("left", length);
        }

        //M138
        public void left_pct(double pct)
        {
            // Example: pct 10 gives "10%" under left.
            SetProperty("left", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M139
        public void letterspacing_inherit()
        {
            SetProperty("letter-spacing", "inherit");
        }

        //M140
        public void letterspacing_len(String length)
        {
            SetProperty("letter-spacing", length);
        }

        //M141
        public void letterspacing_normal()
        {
            SetProperty("letter-spacing", "normal");
        }

        //M142
        public void lineheight_inherit()
        {
            SetProperty("line-height", "inherit");
        }

        //M143
        public void lineheight_len(String length)
        {
            SetProperty("line-height", length);
        }

        //M144
        public void lineheight_normal()
        {
            SetProperty("line-height", "normal");
        }

        //M145
        public void lineheight_pct(double pct)
        {
            SetProperty("line-height", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M146
        public void liststyleimage_inherit()
        {
            SetProperty("list-style-image", "inherit");
        }

        //M147
        public void liststyleimage_none()
        {
            SetProperty("list-style-image", "none");
        }

        //M148
        public void liststyleimage_url()
        {
            SetProperty("list-style-image", "url");
        }

        //M149
        public void liststyleposition_inherit()
        {
            SetProperty("list-style-position", "inherit");
        }

        //M150
        public void liststyleposition_inside()
        {
            SetProperty("list-style-position", "inside");
        }

        //M151
        public void liststyleposition_outside()
        {
            SetProperty("list-style-position", "outside");
        }

        //M152
        public void liststyletype_circle()
        {
            SetProperty("list-style-type", "circle");
        }

        //M153
        public void liststyletype_decimal()
        {
            SetProperty("list-style-type", "decimal");
        }

        //M154
        public void liststyletype_disc()
        {
            SetProperty("list-style-type", "disc");
        }

        //M155
        public void liststyletype_inherit()
        {
            SetProperty("list-style-type", "inherit");
        }

        //M156
        public void liststyletype_lower_alpha()
        {
            SetProperty("list-style-type", "lower-alpha");
        }

        //M157
        public void liststyletype_lower_roman()
        {
            SetProperty("list-style-type", "lower-roman");
        }

        //M158
        public void liststyletype_none()
        {
            SetProperty("list-style-type", "none");
        }

        //M159
        public void liststyletype_square()
        {
            SetProperty("list-style-type", "square");
        }

        //M160
        public void liststyletype_upper_alpha()
        {
            SetProperty("list-style-type", "upper-alpha");
        }

        //M161
        public void liststyletype_upper_roman()
        {
            SetProperty("list-style-type", "upper-roman");
        }

        //M162
        public void marginbottom_auto()
        {
            // Each margin side has its own key, so setting all four sides yields four separate
            // declarations rather than one margin shorthand.
            SetProperty("margin-bottom", "auto");
        }

        //M163
        public void marginbottom_inherit()
        {
            SetProperty("margin-bottom", "inherit");
        }

        //M164
        public void marginbottom_len(String length)
        {
            SetProperty("margin-bottom", length);
        }

        //M165
        public void marginbottom_pct(double pct)
        {
            // Example: pct 5 gives "5%" under margin-bottom, leaving the other sides untouched.
            SetProperty("margin-bottom", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M166
        public void marginleft_auto()
        {
            SetProperty("margin-left", "auto");
        }

        //M167
        public void marginleft_inherit()
        {
            SetProperty("margin-left", "inherit");
        }

        //M168
        public void marginleft_len(String length)
        {
            SetProperty("margin-left", length);
        }

        //M169
        public void marginleft_pct(double pct)
        {
            SetProperty("margin-left", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M170
        public void marginright_auto()
        {
            SetProperty("margin-right", "auto");
        }

        //M171
        public void marginright_inherit()
        {
            SetProperty("margin-right", "inherit");
        }

        //M172
        public void marginright_len(String length)
        {
            SetProperty("margin-right", length);
        }

        //M173
        public void marginright_pct(double pct)
        {
            SetProperty("margin-right", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M174
        public void margintop_auto()
        {
            SetProperty("margin-top", "auto");
        }

        //M175
        public void margintop_inherit()
        {
            SetProperty("margin-top", "inherit");
        }

        //M176
        public void margintop_len(String length)
        {
            SetProperty("margin-top", length);
        }

        //M177
        public void margintop_pct(double pct)
        {
            SetProperty("margin-top", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M178
        public void marks_both()
        {
            // The marks helpers all write one key and store fixed keywords only.
            SetProperty("marks", "both");
        }

        //M179
        public void marks_crop()
        {
            SetProperty("marks", "crop");
        }

        //M180
        public void marks_cross()
        {
            SetProperty("marks", "cross");
        }

        //M181
        public void marks_inherit()
        {
            SetProperty("marks", "inherit");
        }

        //M182
        public void marks_none()
        {
            SetProperty("marks", "none");
        }

        //M183
        public void maxheight_inherit()
        {
            SetProperty("max-height", "inherit");
        }

        //M184
        public void maxheight_len(String length)
        {
            // A null length removes max-height, including a value set by the none or inherit
            // helpers.
            SetProperty("max-height", length);
        }

        //M185
        public void maxheight_none()
        {
            SetProperty("max-height", "none");
        }

        //M186
        public void maxheight_pct(double pct)
        {
            SetProperty("max-height", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M187
        public void maxwidth_inherit()
        {
            SetProperty("max-width", "inherit");
        }

        //M188
        public void maxwidth_len(String length)
        {
            SetProperty("max-width", length);
        }

        //M189
        public void maxwidth_none()
        {
            SetProperty("max-width", "none");
        }

        //M190
        public void maxwidth_pct(double pct)
        {
            SetProperty("max-width", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M191
        public void minheight_inherit()
        {
            SetProperty("min-height", "inherit");
        }

        //M192
        public void minheight_len(String length)
        {
            SetProperty("min-height", length);
        }

        //M193
        public void minheight_none()
        {
            // This stores the keyword none under min-height, a different key from max-height, so
            // each bound is kept separately.
            SetProperty("min-height", "none");
        }

        //M194
        public void minheight_pct(double pct)
        {
            SetProperty("min-height", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M195
        public void minwidth_inherit()
        {
            SetProperty("min-width", "inherit");
        }

        //M196
        public void minwidth_len(String length)
        {
            SetProperty("min-width", length);
        }

        //M197
        public void minwidth_none()
        {
            SetProperty("min-width", "none");
        }

        //M198
        public void minwidth_pct(double pct)
        {
            SetProperty("min-width", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M199
        public void orphans_inherit()
        {
            SetProperty("orphans", "inherit");
        }

        //M200
        public void orphans_integer(int i)
        {
            // The count is converted with Convert.ToString and stored with no unit; for example, 2
            // gives "2".
            SetProperty("orphans", Convert.ToString(i));
        }

        //M201
        public void overflow_auto()
        {
            // The overflow helpers store fixed keywords under one key, so the last one called
            // wins.
            SetProperty("overflow", "auto");
        }

        //M202
        public void overflow_hidden()
        {
            SetProperty("overflow", "hidden");
        }

        //M203
        public void overflow_inherit()
        {
            SetProperty("overflow", "inherit");
        }

        //M204
        public void overflow_scroll()
        {
            SetProperty("overflow", "scroll");
        }

        //M205
        public void overflow_visible()
        {
            SetProperty("overflow", "visible");
        }

        //M206
        public void paddingbottom_inherit()
        {
            // Each padding side offers inherit, length and percent forms, with no auto form, and
            // each side has its own key.
            SetProperty("padding-bottom", "inherit");
        }

        //M207
        public void paddingbottom_len(String length)
        {
            SetProperty("padding-bottom", length);
        }

        //M208
        public void paddingbottom_pct(double pct)
        {
            SetProperty("padding-bottom", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M209
        public void paddingleft_inherit()
        {
            SetProperty("padding-left", "inherit");
        }

        //M210
        public void paddingleft_len(String length)
        {
            SetProperty("padding-left", length);
        }

        //M211
        public void paddingleft_pct(double pct)
        {
            SetProperty("padding-left", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M212
        public void paddingright_inherit()
        {
            SetProperty("padding-right", "inherit");
        }

        //M213
        public void paddingright_len(String length)
        {
            SetProperty("padding-right", length);
        }

        //M214
        public void paddingright_pct(double pct)
        {
            SetProperty("padding-right", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M215
        public void paddingtop_inherit()
        {
            SetProperty("padding-top", "inherit");
        }

        //M216
        public void paddingtop_len(String length)
        {
            SetProperty("padding-top", length);
        }

        //M217
        public void paddingtop_pct(double pct)
        {
            SetProperty("padding-top", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M218
        public void page(String name)
        {
            // The name is stored as given. A null name removes the page entry, and a later call to
            // page_auto replaces a named page.
            SetProperty("page", name);
        }

        //M219
        public void page_auto()
        {
            SetProperty("page", "auto");
        }

        //M220
        public void pagebreakafter_always()
        {
            // The page-break-after, page-break-before and page-break-inside helpers write three
            // separate keys, so one of each can be present at the same time.
            SetProperty("page-break-after", "always");
        }

        //M221
        public void pagebreakafter_auto()
        {
            SetProperty("page-break-after", "auto");
        }

        //M222
        public void pagebreakafter_avoid()
        {
            SetProperty("page-break-after", "avoid");
        }

        //M223
        public void pagebreakafter_inherit()
        {
            SetProperty("page-break-after", "inherit");
        }

        //M224
        public void pagebreakafter_left()
        {
            SetProperty("page-break-after", "left");
        }

        //M225
        public void pagebreakafter_right()
        {
            SetProperty("page-break-after", "right");
        }

        //M226
        public void pagebreakbefore_always()
        {
            SetProperty("page-break-before", "always");
        }

        //M227
        public void pagebreakbefore_auto()
        {
            SetProperty("page-break-before", "auto");
        }

        //M228
        public void pagebreakbefore_avoid()
        {
            SetProperty("page-break-before", "avoid");
        }

        //M229
        public void pagebreakbefore_inherit()
        {
            SetProperty("page-break-before", "inherit");
        }

        //M230
        public void pagebreakbefore_left()
        {
            SetProperty("page-break-before", "left");
        }

        //M231
        public void pagebreakbefore_right()
        {
            SetProperty("page-break-before", "right");
        }

        //M232
        public void pagebreakinside_auto()
        {
            SetProperty("page-break-inside", "auto");
        }

        //M233
        public void pagebreakinside_avoid()
        {
            SetProperty("page-break-inside", "avoid");
        }

        //M234
        public void pagebreakinside_inherit()
        {
            SetProperty("page-break-inside", "inherit");
        }

        //M235
        public void position_absolute()
        {
            // The positioning keywords share one position key. Offsets set with the top, right,
            // bottom and left helpers are separate keys and stay in place when the position
            // changes.
            SetProperty("position", "absolute");
        }

        //M236
        public void position_fixed()
        {
            SetProperty("position", "fixed");
        }

        //M237
        public void position_inherit()
        {
            SetProperty("position", "inherit");
        }

        //M238
        public void position_relative()
        {
            SetProperty("position", "relative");
        }

        //M239
        public void position_static()
        {
            SetProperty("position", "static");
        }

        //M240
        public void right_auto()
        {
            SetProperty("right", "auto");
        }

        //M241
        public void right_inherit()
        {
            SetProperty("right", "inherit");
        }

        //M242
        public void right_len(String length)
        {
            SetProperty("right", length);
        }

        //M243
        public void right_pct(double pct)
        {
            // Example: pct 15 gives "15%" under right.
            SetProperty("right", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M244
        public void size_auto()
        {
            SetProperty("size", "auto");
        }

        //M245
        public void size_inherit()
        {
            SetProperty("size", "inherit");
        }

        //M246
        public void size_landscape()
        {
            // The size helpers store only fixed keywords under the one size key.
            SetProperty("size", "landscape");
        }

        //M247
        public void size_lenwidth()
        {
            SetProperty("size", "lenwidth");
        }

        //M248
        public void size_portrait()
        {
            SetProperty("size", "portrait");
        }

        //M249
        public void tabledisplay_auto()
        {
            // The key written is table-layout, and the three tabledisplay helpers replace one
            // another under that name.
            SetProperty("table-layout", "auto");
        }

        //M250
        public void tabledisplay_fixed()
        {
            SetProperty("table-layout", "fixed");
        }

        //M251
        public void tabledisplay_inherit()
        {
            SetProperty("table-layout", "inherit");
        }

        //M252
        public void textalign_center()
        {
            // The alignment keywords share the text-align key, so only the last one called is
            // rendered.
            SetProperty("text-align", "center");
        }

        //M253
        public void textalign_inherit()
        {
            SetProperty("text-align", "inherit");
        }

        //M254
        public void textalign_justify()
        {
            SetProperty("text-align", "justify");
        }

        //M255
        public void textalign_left()
        {
            SetProperty("text-align", "left");
        }

        //M256
        public void textalign_right()
        {
            SetProperty("text-align", "right");
        }

        //M257
        public void textdecoration_blink()
        {
            SetProperty("text-decoration", "blink");
        }

        //M258
        public void textdecoration_inherit()
        {
            SetProperty("text-decoration", "inherit");
        }

        //M259
        public void textdecoration_line_through()
        {
            // This stores line-through with a hyphen. Only one text-decoration keyword is held at
            // a time, so combining several keywords needs SetProperty directly with a
            // space-separated value.
            SetProperty("text-decoration", "line-through");
        }

        //M260
        public void textdecoration_none()
        {
            SetProperty("text-decoration", "none");
        }

        //M261
        public void textdecoration_overline()
        {
            SetProperty("text-decoration", "overline");
        }

        //M262
        public void textdecoration_underline()
        {
            SetProperty("text-decoration", "underline");
        }

        //M263
        public void textindent_inherit()
        {
            SetProperty("text-indent", "inherit");
        }

        //M264
        public void textindent_len(String length)
        {
            SetProperty("text-indent", length);
        }

        //M265
        public void textindent_pct(double pct)
        {
            SetProperty("text-indent", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M266
        public void textoverflow_ellipsis()
        {
            // This is the only text-overflow helper, so clearing the entry needs
            // SetProperty("text-overflow", null).
            SetProperty("text-overflow", "ellipsis");
        }

        //M267
        public void texttransform_capitalize()
        {
            SetProperty("text-transform", "capitalize");
        }

        //M268
        public void texttransform_inherit()
        {
            SetProperty("text-transform", "inherit");
        }

        //M269
        public void texttransform_lowercase()
        {
            SetProperty("text-transform", "lowercase");
        }

        //M270
        public void texttransform_none()
        {
            SetProperty("text-transform", "none");
        }

        //M271
        public void texttransform_uppercase()
        {
            // The transform helpers share one key; uppercase after capitalize leaves only
            // uppercase.
            SetProperty("text-transform", "uppercase");
        }

        //M272
        public void top_auto()
        {
            SetProperty("top", "auto");
        }

        //M273
        public void top_inherit()
        {
            SetProperty("top", "inherit");
        }

        //M274
        public void top_len(String length)
        {
            // The length is stored verbatim under top, and a null length removes top.
            SetProperty("top", length);
        }

        //M275
        public void top_pct(double pct)
        {
            SetProperty("top", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M276
        public void verticalalign_baseline()
        {
            SetProperty("vertical-align", "baseline");
        }

        //M277
        public void verticalalign_bottom()
        {
            SetProperty("vertical-align", "bottom");
        }

        //M278
        public void verticalalign_inherit()
        {
            SetProperty("vertical-align", "inherit");
        }

        //M279
        public void verticalalign_len(String length)
        {
            SetProperty("vertical-align", length);
        }

        //M280
        public void verticalalign_middle()
        {
            SetProperty("vertical-align", "middle");
        }

        //M281
        public void verticalalign_pct(double pct)
        {
            // Example: pct 20 gives "20%" under vertical-align, replacing any keyword set earlier.
            SetProperty("vertical-align", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M282
        public void verticalalign_sub()
        {
            SetProperty("vertical-align", "sub");
        }

        //M283
        public void verticalalign_super()
        {
            SetProperty("vertical-align", "super");
        }

        //M284
        public void verticalalign_text_bottom()
        {
            // This stores text-bottom with a hyphen, distinct from the plain bottom keyword of
            // verticalalign_bottom.
            SetProperty("vertical-align", "text-bottom");
        }

        //M285
        public void verticalalign_text_top()
        {
            SetProperty("vertical-align", "text-top");
        }

        //M286
        public void verticalalign_top()
        {
            SetProperty("vertical-align", "top");
        }

        //M287
        public void visibility_collapse()
        {
            SetProperty("visibility", "collapse");
        }

        //M288
        public void visibility_hidden()
        {
            // The visibility keywords share one key, which is separate from display, so a hidden
            // element can still carry a display value.
            SetProperty("visibility", "hidden");
        }

        //M289
        public void visibility_inherit()
        {
            SetProperty("visibility", "inherit");
        }

        //M290
        public void visibility_visible()
        {
            SetProperty("visibility", "visible");
        }

        //M291
        public void whitespace_inherit()
        {
            SetProperty("white-space", "inherit");
        }

        //M292
        public void whitespace_normal()
        {
            SetProperty("white-space", "normal");
        }

        //M293
        public void whitespace_nowrap()
        {
            // The white-space helpers store fixed keywords under one key, so the last one called
            // wins.
            SetProperty("white-space", "nowrap");
        }

        //M294
        public void whitespace_pre()
        {
            SetProperty("white-space", "pre");
        }

        //M295
        public void widows_inherit()
        {
            SetProperty("widows", "inherit");
        }

        //M296
        public void widows_integer(int i)
        {
            // Example: 3 gives "3" under widows, formatted the same way as orphans_integer.
            SetProperty("widows", Convert.ToString(i));
        }

        //M297
        public void width_100pct()
        {
            // This stores the fixed text "100%", the same value width_pct(100) produces.
            SetProperty("width", "100%");
        }

        //M298
        public void width_auto()
        {
            SetProperty("width", "auto");
        }

        //M299
        public void width_inherit()
        {
            SetProperty("width", "inherit");
        }

        //M300
        public void width_len(String length)
        {
            SetProperty("width", length);
        }

        //M301
        public void width_pct(double pct)
        {
            SetProperty("width", Convert.ToString(pct, CultureInfo.InvariantCulture) + "%");
        }

        //M302
        public void width_pix(int pixels)
        {
            // Example: 640 gives "640px". This replaces any width set by width_len, width_pct or
            // width_auto.
            SetProperty("width", Convert.ToString(pixels) + "px");
        }

        //M303
        public void wordspacing_inherit()
        {
            SetProperty("word-spacing", "inherit");
        }

        //M304
        public void wordspacing_len(String length)
        {
            // A null length removes word-spacing, including a value set by the normal or inherit
            // helpers.
            SetProperty("word-spacing", length);
        }

        //M305
        public void wordspacing_normal()
        {
            SetProperty("word-spacing", "normal");
        }

        //M306
        public void zindex_auto()
        {
            // SetProperty lowercases the mixed-case name passed here, so the entry is stored and
            // rendered as z-index.
            SetProperty("z-Index", "auto");
        }

        //M307
        public void zindex_inherit()
        {
            SetProperty("z-Index", "inherit");
        }

        //M308
        public void zindex_integer(int i)
        {
            // Example: 10 gives "10" under the same z-index key as the auto and inherit helpers,
            // so the number replaces them.
            SetProperty("z-Index", Convert.ToString(i));
        }

    }
}
