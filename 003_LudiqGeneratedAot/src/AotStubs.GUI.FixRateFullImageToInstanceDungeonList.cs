/*
 * Builds no runtime behaviour of its own: every method touches UnityEngine.Object's overloaded
 * equality, inequality and implicit bool operators, builds a StaticFunctionInvoker closed over the
 * matching types, and throws every value away. Because these operator calls and generic
 * instantiations appear as concrete code, an ahead-of-time compiler has something to generate for
 * them. The methods come in triples of equality, implicit and inequality under each GUI name, and
 * all triples share one body because the operands are always declared as UnityEngine.Object. The
 * methods share no state, need no call order and work only on their own null locals.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		public static void GUI_FixRateFullImage_op_Equality()
		{
			// The locals are given the explicit type UnityEngine.Object so that the comparison
			// binds to Unity's overloaded operator and not to plain reference equality; declared
			// as object, the stub would reference the wrong operator.
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			// With both operands null, Unity's == yields true, and c is discarded because only the
			// reference to the operator matters.
			bool c = a == b;
			// The type arguments copy the operator's signature, two UnityEngine.Object operands
			// and a bool result, which is the same shape op_Inequality uses further down.
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Invoke is called with the typed operands and again with only the first argument, so
			// both call shapes are instantiated for these type arguments; neither return value is
			// kept.
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Conversion stub: assigning a UnityEngine.Object to a bool goes through Unity's implicit
		/// operator, which gives false for the null local here.
		/// </summary>
		public static void GUI_FixRateFullImage_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool c = a;
			// There are only two type arguments here, for the single UnityEngine.Object operand
			// and the bool result of the conversion.
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// For two null operands != gives false, the negation of the equality stub; the invoker is
		/// built exactly as in op_Equality because both operators take two objects and return bool.
		/// </summary>
		public static void GUI_FixRateFullImage_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same body as the triple above; the GUI name only labels the method, and the values
		/// compared are still typed as UnityEngine.Object.
		/// </summary>
		public static void GUI_FoldFlip_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// The conversion has one operand, so this stub declares a single local where the equality
		/// and inequality stubs declare two.
		/// </summary>
		public static void GUI_FoldFlip_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool c = a;
            var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            i.Invoke(null, a);
            i.Invoke(null);
		}

		/// <summary>
		/// The locals and the invoker's type arguments are written separately, so a change to one
		/// must be made in the other to keep the stub consistent.
		/// </summary>
		public static void GUI_FoldFlip_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Another identical equality triple; the operator resolved depends only on the declared
		/// type of a and b, not on the method name.
		/// </summary>
		public static void GUI_FriendList_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_FriendList_op_Implicit()
		{
			UnityEngine.Object a = null;
			// This is an implicit conversion, not a cast, so no exception comes from a null
			// source; the result is simply false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// For a null a and a null b, c is false, since Unity's != is the negation of its == and
		/// that returns true for two nulls.
		/// </summary>
		public static void GUI_FriendList_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// The triple under this name repeats the same three operator references with unchanged
		/// type arguments.
		/// </summary>
		public static void GUI_FriendNotify_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_FriendNotify_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false because the source reference is null.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Reads like the FriendNotify equality stub, apart from the operator used.
		/// </summary>
		public static void GUI_FriendNotify_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// The extra underscore in this name changes nothing in the body; both operands stay
		/// UnityEngine.Object.
		/// </summary>
		public static void GUI_Gacha_ItemGetResult_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same single-operand invoker shape as every other conversion stub.
		/// </summary>
		public static void GUI_Gacha_ItemGetResult_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Both calls to Invoke below pass a null first argument, matching the null passed to every
		/// invoker in this class.
		/// </summary>
		public static void GUI_Gacha_ItemGetResult_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality stub identical to the earlier ones, down to the discarded c.
		/// </summary>
		public static void GUI_Gacha_Popup_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_Gacha_Popup_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Only the declared type of a selects Unity's conversion; the null value leaves c
			// false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// A new triple needs all three of these methods, since each operator is referenced
		/// separately.
		/// </summary>
		public static void GUI_Gacha_Popup_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Starts the triple under this name with the usual two-operand equality reference.
		/// </summary>
		public static void GUI_GachaReopen_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GachaReopen_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is assigned false and never read.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);

		}

		/// <summary>
		/// Two null operands make c false.
		/// </summary>
		public static void GUI_GachaReopen_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same equality reference, repeated under this list name.
		/// </summary>
		public static void GUI_GachaResultList_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GachaResultList_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Conversion of a null reference, so c is false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality of two nulls gives false, the mirror of the equality stub above.
		/// </summary>
		public static void GUI_GachaResultList_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Each stub here stands alone; nothing is shared between this triple and its neighbours.
		/// </summary>
		public static void GUI_GMNotification_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;

			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GMNotification_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Unity's implicit operator is used because the target is bool and the source is
			// declared as UnityEngine.Object.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// The invoker type arguments are the same three as in op_Equality.
		/// </summary>
		public static void GUI_GMNotification_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality of two null UnityEngine.Object locals, so c is true.
		/// </summary>
		public static void GUI_GroupManagement_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GroupManagement_op_Implicit()
		{

			UnityEngine.Object a = null;
			// c is false for this null source.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// c is false here, since == would return true for the same operands.
		/// </summary>
		public static void GUI_GroupManagement_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// The triple under this name uses the same locals and invokers as the rest.
		/// </summary>
		public static void GUI_Guild_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_Guild_op_Implicit()
		{

			UnityEngine.Object a = null;
			// The bool result comes from Unity's implicit conversion, not a null comparison
			// written out.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Both Invoke overloads are referenced again for the three-type invoker.
		/// </summary>
		public static void GUI_Guild_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality stub; c is true for the two null operands.
		/// </summary>
		public static void GUI_GuildCreation_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}


		public static void GUI_GuildCreation_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Null source, so c is false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality stub with the shared two-object, bool-result invoker shape.
		/// </summary>
		public static void GUI_GuildCreation_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same equality body as the others, under another GUI name.
		/// </summary>
		public static void GUI_GuildLevelUpResult_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}


		public static void GUI_GuildLevelUpResult_op_Implicit()
		{
			UnityEngine.Object a = null;
			// The single-operand invoker is built right after the conversion it mirrors.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// c is false because both operands are null.
		/// </summary>
		public static void GUI_GuildLevelUpResult_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// This triple's prefix is cased as Gui rather than GUI, and the names are used as written;
		/// the bodies match the rest.
		/// </summary>
		public static void Gui_GuildList_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}


		public static void Gui_GuildList_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality stub in the Gui-prefixed triple, built the same way as the others.
		/// </summary>
		public static void Gui_GuildList_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality of two null objects, c true and discarded.
		/// </summary>
		public static void GUI_GuildMain_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GuildMain_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Conversion of a null local, so c is false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Both Invoke calls pass null as their first argument, as everywhere in this class.
		/// </summary>
		public static void GUI_GuildMain_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same shape of equality stub; only the name changes.
		/// </summary>
		public static void GUI_GuildMemberList_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_GuildMemberList_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false for the null source.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// c is false, the negation of the equality result for these operands.
		/// </summary>
		public static void GUI_GuildMemberList_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality triple under another name, unchanged in body.
		/// </summary>
		public static void GUI_HotTimeEvent_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_HotTimeEvent_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Unity's implicit bool gives false for null.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality for two nulls, so c is false.
		/// </summary>
		public static void GUI_HotTimeEvent_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality stub with the two-object, bool-result invoker.
		/// </summary>
		public static void GUI_ImageActiveColor_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_ImageActiveColor_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false because a is null.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// The locals are reset to null in every stub, so results never depend on earlier calls.
		/// </summary>
		public static void GUI_ImageActiveColor_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same equality reference under this name.
		/// </summary>
		public static void GUI_InfoAboveHead_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_InfoAboveHead_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality stub; c is false.
		/// </summary>
		public static void GUI_InfoAboveHead_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Equality of two nulls under this name, c true.
		/// </summary>
		public static void GUI_InGame_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_InGame_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Conversion gives false for the null local.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Same two-operand invoker, with both Invoke overloads referenced.
		/// </summary>
		public static void GUI_InGame_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Same triple again; declaring the operands as the named GUI type would still bind Unity's
		/// operators through inheritance, but the type arguments of the invoker would then no
		/// longer match.
		/// </summary>
		public static void GUI_InGamePVP_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_InGamePVP_op_Implicit()
		{
			UnityEngine.Object a = null;
			// c is false for this null source.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Inequality stub with c false.
		/// </summary>
		public static void GUI_InGamePVP_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		/// <summary>
		/// Last equality stub; the pattern is the same as the first in the class.
		/// </summary>
		public static void GUI_InstanceDungeonList_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a == b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}

		public static void GUI_InstanceDungeonList_op_Implicit()
		{
			UnityEngine.Object a = null;
			// Null source, so the implicit conversion yields false.
			bool c = a;
			var i = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			i.Invoke(null, a);
			i.Invoke(null);
		}

		/// <summary>
		/// Last method of the class: the inequality reference, c false, and the two Invoke
		/// overloads once more.
		/// </summary>
		public static void GUI_InstanceDungeonList_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool c = a != b;
			var i = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			i.Invoke(null, a, b);
			i.Invoke(null);
		}
	}
}
