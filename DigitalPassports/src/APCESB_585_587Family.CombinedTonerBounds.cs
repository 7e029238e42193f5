/*
 * Fills the product family's combined toner bound table by calling base.AddCombinedTonerBounds
 * once per code pair, passing the two codes and three Limit values. Each Limit holds two numbers
 * between 0.00 and 1.00, the first never above the second, plus a RuleFlags set built with bitwise
 * OR. InitializeCombinedTonerBounds is an override, so the ProductFamily base class decides when
 * it runs, and every row goes into state held by that base; this file keeps no fields of its own.
 * Rows are grouped by their second code, and rows sharing a second code mostly share their limits
 * and flags too.
 */
using SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;

namespace JALRILIX.Products
{
	public sealed partial class APCESB_585_587Family : ProductFamily
	{
		/// <summary>
		/// Every call is positional: first code, second code, then three Limit objects, none of
		/// them named, so a new row has to keep the same argument order as its neighbours. No
		/// ordered pair of codes is passed twice in this method, so each row is the only entry here
		/// for its pair.
		/// </summary>
		protected override void InitializeCombinedTonerBounds()
		{
			// The first eight rows link B6A087 and B6A100 with B6A263 and B6A493. Each of the four
			// pairings appears once in each order, for example B6A087 then B6A493 here and B6A493
			// then B6A087 at the end of the group, and all eight carry identical limits, so
			// editing one row without its reverse leaves the two orders with different values. The
			// first Limit spans 0.10 to 1.00 and combines three flags with |, carrying Both and
			// both top-limit ignore flags at once; the other two span 0.50 to 1.00 with no flags.
			base.AddCombinedTonerBounds ("B6A087", "B6A493", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A087", "B6A263", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A100", "B6A493", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A100", "B6A263", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			// Reverse half of the group: these four rows mirror the four above with the codes
			// swapped and the same three limits.
			base.AddCombinedTonerBounds ("B6A263", "B6A100", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A263", "B6A087", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A493", "B6A100", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6A493", "B6A087", new Limit (0.10,	1.00,	RuleFlags.Both|RuleFlags.IgnoreWhenLessThanTopLimit|RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
		
			// From here the second code is mostly B6T070 or B9238. Every row paired with B6T070
			// starts its first limit at 0.68 and every row paired with B9238 starts it at 0.80,
			// with the top at 1.00 in both, and most first codes below get one row for each of the
			// two.
			base.AddCombinedTonerBounds ("B6B153", "B6T070", new Limit (0.68	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.00	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B153", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// The B6B codes from here down to B6B306 flag their first limit with Both and
			// IgnoreWhenBlank and give the second and third limits 0.10 to 1.00.
			base.AddCombinedTonerBounds ("B6B155", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B155", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B157", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B157", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B177", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B177", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B189", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B189", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B257", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B257", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B283", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B283", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B306", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6B306", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenBlank), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// B6D127 differs from its neighbours: its first limit is flagged with Both and
			// IgnoreWhenEqualZera, and its second and third limits run from 0.00 to 0.00, the only
			// limits in this method whose top is not 1.00.
			base.AddCombinedTonerBounds ("B6D127", "B6T070", new Limit (0.68	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenEqualZera), new Limit (0.00	,0.00	,RuleFlags.None), new Limit (0.00	,0.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6D127", "B9238", new Limit (0.80	,1.00	,RuleFlags.Both|RuleFlags.IgnoreWhenEqualZera), new Limit (0.00	,0.00	,RuleFlags.None), new Limit (0.00	,0.00	,RuleFlags.None));
			// For the B6G, B6R and B6S codes, every row paired with B6T070 or B9238 uses
			// IgnoreWhenLessThanTopLimit alone on the first limit, without Both, and keeps 0.10 to
			// 1.00 for the other two.
			base.AddCombinedTonerBounds ("B6G036", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G036", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G093", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G093", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// B6G093, B6G163 and B6G214 are also paired with B6G036 and B6G528. These rows use the
			// opposite flag, IgnoreWhenGreaterThanTopLimit, on a first limit from 0.50 to 1.00,
			// and their second and third limits start at 0.99, higher than anywhere else in the
			// method.
			base.AddCombinedTonerBounds ("B6G093", "B6G036", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G093", "B6G528", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G163", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G163", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G163", "B6G036", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G163", "B6G528", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G166", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G166", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G214", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G214", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G214", "B6G036", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G214", "B6G528", new Limit (0.50	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.99	,1.00	,RuleFlags.None), new Limit (0.99	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G290", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6G290", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// Rows paired with B6R810 or B6RB03, here and for B6R570 and B6R613 below, use a first
			// limit from 0.15 to 1.00 flagged IgnoreWhenGreaterThanTopLimit and 0.50 to 1.00 for
			// the other two.
			base.AddCombinedTonerBounds ("B6R115", "B6R810", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R115", "B6RB03", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R138", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R138", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R157", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R157", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R192", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R192", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R256", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R256", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R284", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R284", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R570", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R570", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// Same B6R810 and B6RB03 pairing as for B6R115 above, with identical limits and flags.
			base.AddCombinedTonerBounds ("B6R570", "B6R810", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R570", "B6RB03", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R583", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R583", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R613", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R613", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// B6R613 repeats the B6R810 and B6RB03 rows of B6R115 and B6R570, again with the same
			// numbers.
			base.AddCombinedTonerBounds ("B6R613", "B6R810", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R613", "B6RB03", new Limit (0.15	,1.00	,RuleFlags.IgnoreWhenGreaterThanTopLimit), new Limit (0.50	,1.00	,RuleFlags.None), new Limit (0.50	,1.00	,RuleFlags.None));
			// B6R810 and B6RB03 also appear as first codes, each getting the usual B6T070 and
			// B9238 rows, so each is both a partner code above and a first code here.
			base.AddCombinedTonerBounds ("B6R810", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6R810", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6RB03", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6RB03", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// B6S047 and B6S204D follow the same B6T070 and B9238 pattern as the B6G and B6R codes
			// above.
			base.AddCombinedTonerBounds ("B6S047", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6S047", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			// B6S204D is the only seven-character code in the method; codes are passed as plain
			// strings, so the exact text, trailing letter included, is what reaches
			// AddCombinedTonerBounds.
			base.AddCombinedTonerBounds ("B6S204D", "B6T070", new Limit (0.68	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
			base.AddCombinedTonerBounds ("B6S204D", "B9238", new Limit (0.80	,1.00	,RuleFlags.IgnoreWhenLessThanTopLimit), new Limit (0.10	,1.00	,RuleFlags.None), new Limit (0.10	,1.00	,RuleFlags.None));
		}
	}
}
