/*
 * Each static method applies one of UnityEngine.Object's equality, inequality or implicit Boolean
 * operators to null locals and builds a StaticFunctionInvoker closed over that operator's
 * parameter and return types, so these concrete uses appear in compiled code. Every body follows
 * the same three steps: apply the operator and drop the result, construct the invoker from null,
 * then call Invoke once with the operands and once with only the leading null. The methods share
 * no fields or state and need no order of calls. Operand and invoker types are the same in every
 * method; only the method names and local names differ.
 */
using System;

namespace Ludiq.Generated.Aot
{ 
	public partial class AotStubs
	{ 
		/// <summary>
		/// Implicit-conversion shape: one UnityEngine.Object goes in and a Boolean comes out, both
		/// for the cast and for the invoker type below. Every later _op_Implicit method repeats
		/// this body.
		/// </summary>
		public static void GUIExt_Party_IsLeader_op_Implicit()
		{ 
			// The null is typed as UnityEngine.Object so the cast below binds to that class's
			// user-defined Boolean conversion. Unity's conversion returns false for null, so this
			// cast yields false.
			UnityEngine.Object o23185 = null;
			// Writing an explicit cast still selects the implicit operator declared on
			// UnityEngine.Object. The result goes into a local that nothing reads.
			var r21347 = (Boolean)o23185; ;

			// The type arguments copy the operator's signature, one UnityEngine.Object parameter
			// then the Boolean result. Constructing it closes the generic type over exactly these
			// arguments.
			var i21342 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			// Null fills the leading argument and the single operand follows, giving two arguments
			// for a one-parameter operator.
			i21342.Invoke(null, o23185);
			// This shorter argument list binds to a different Invoke overload, so both overloads
			// are referenced for this closed type.
			i21342.Invoke(null);
		}
		/// <summary>
		/// Two-operand shape: both the != comparison and the invoker take two UnityEngine.Object
		/// values and return Boolean.
		/// </summary>
		public static void GUIExt_Party_IsLeader_op_Inequality()
		{ 
			UnityEngine.Object o23187 = null;
			UnityEngine.Object o23188 = null;
			// Unity's overloaded != treats two nulls as equal. With both locals null this
			// evaluates to false, and the value is discarded.
			var r21349 = (o23187 != o23188); ;

			// Three type arguments: the two operands of != in order, then its Boolean result.
			var i21344 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			// Both operands follow the leading null, matching the two parameters named in the type
			// arguments.
			i21344.Invoke(null, o23187, o23188);
			i21344.Invoke(null);
		}
		/// <summary>
		/// Equality shape. With both operands null, UnityEngine.Object's == returns true, because
		/// it treats null and destroyed objects alike.
		/// </summary>
		public static void GUIExt_PartyMember_Base_op_Equality()
		{ 
			UnityEngine.Object o23239 = null;
			UnityEngine.Object o23240 = null;
			// Traced: o23239 is null and o23240 is null, so == yields true. Because the static
			// type is UnityEngine.Object, this binds to Unity's operator rather than plain
			// reference comparison.
			var r21348 = (o23239 == o23240); ;

			// Same closed type as the inequality invoker above; == and != share the (Object,
			// Object) to Boolean signature.
			var i21343 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21343.Invoke(null, o23239, o23240);
			i21343.Invoke(null);
		}
		/// <summary>
		/// Repeats the conversion pattern of GUIExt_Party_IsLeader_op_Implicit.
		/// </summary>
		public static void GUIExt_PartyMember_Base_op_Implicit()
		{ 
			UnityEngine.Object o23253 = null;
			// The names r21349 and i21344 also appear in GUIExt_Party_IsLeader_op_Inequality. Each
			// is local to its own method body, so they do not clash.
			var r21349 = (Boolean)o23253; ;

			var i21344 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21344.Invoke(null, o23253);
			i21344.Invoke(null);
		}
		/// <summary>
		/// Inequality twin of GUIExt_PartyMember_Base_op_Equality, with the same operand types.
		/// </summary>
		public static void GUIExt_PartyMember_Base_op_Inequality()
		{ 
			UnityEngine.Object o23271 = null;
			UnityEngine.Object o23272 = null;
			var r21350 = (o23271 != o23272); ;

			var i21345 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21345.Invoke(null, o23271, o23272);
			i21345.Invoke(null);
		}
		/// <summary>
		/// From here on, each name prefix gets an Equality, Implicit and Inequality method in that
		/// order, each in the matching shape described above.
		/// </summary>
		public static void GUIExt_PartyMember_Character_op_Equality()
		{ 
			UnityEngine.Object o23305 = null;
			UnityEngine.Object o23306 = null;
			// Null compared with null through Unity's == gives true.
			var r21351 = (o23305 == o23306); ;

			var i21346 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21346.Invoke(null, o23305, o23306);
			i21346.Invoke(null);
		}
		public static void GUIExt_PartyMember_Character_op_Implicit()
		{ 
			UnityEngine.Object o23319 = null;
			// The conversion of a null UnityEngine.Object gives false.
			var r21352 = (Boolean)o23319; ;

			var i21347 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21347.Invoke(null, o23319);
			i21347.Invoke(null);
		}
		public static void GUIExt_PartyMember_Character_op_Inequality()
		{ 
			UnityEngine.Object o23337 = null;
			UnityEngine.Object o23338 = null;
			// Null compared with null through Unity's != gives false.
			var r21353 = (o23337 != o23338); ;

			var i21348 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21348.Invoke(null, o23337, o23338);
			i21348.Invoke(null);
		}
		/// <summary>
		/// Equality shape again. Only the method and local names change; operand types and invoker
		/// types are the same as before.
		/// </summary>
		public static void GUIExt_PartyMember_CharacterIcon_op_Equality()
		{ 
			UnityEngine.Object o23375 = null;
			UnityEngine.Object o23376 = null;
			var r21354 = (o23375 == o23376); ;

			var i21349 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21349.Invoke(null, o23375, o23376);
			i21349.Invoke(null);
		}
		public static void GUIExt_PartyMember_CharacterIcon_op_Implicit()
		{ 
			UnityEngine.Object o23389 = null;
			// Same Boolean conversion on a null operand, so the discarded value is false.
			var r21355 = (Boolean)o23389; ;

			var i21350 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21350.Invoke(null, o23389);
			i21350.Invoke(null);
		}
		public static void GUIExt_PartyMember_CharacterIcon_op_Inequality()
		{ 
			UnityEngine.Object o23407 = null;
			UnityEngine.Object o23408 = null;
			var r21356 = (o23407 != o23408); ;

			var i21351 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21351.Invoke(null, o23407, o23408);
			i21351.Invoke(null);
		}
		/// <summary>
		/// Equality shape, identical in types to the earlier equality methods.
		/// </summary>
		public static void GUIExt_PartyMember_Direction_op_Equality()
		{ 
			UnityEngine.Object o23445 = null;
			UnityEngine.Object o23446 = null;
			var r21357 = (o23445 == o23446); ;

			var i21352 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21352.Invoke(null, o23445, o23446);
			i21352.Invoke(null);
		}
		/// <summary>
		/// Conversion shape with the single-parameter invoker.
		/// </summary>
		public static void GUIExt_PartyMember_Direction_op_Implicit()
		{ 
			UnityEngine.Object o23459 = null;
			var r21358 = (Boolean)o23459; ;

			var i21353 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21353.Invoke(null, o23459);
			i21353.Invoke(null);
		}
		public static void GUIExt_PartyMember_Direction_op_Inequality()
		{ 
			UnityEngine.Object o23477 = null;
			UnityEngine.Object o23478 = null;
			var r21359 = (o23477 != o23478); ;

			var i21354 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21354.Invoke(null, o23477, o23478);
			i21354.Invoke(null);
		}
		/// <summary>
		/// Equality shape; both locals start null, so == evaluates to true.
		/// </summary>
		public static void GUIExt_PartyMember_HPGauge_op_Equality()
		{ 
			UnityEngine.Object o23503 = null;
			UnityEngine.Object o23504 = null;
			var r21360 = (o23503 == o23504); ;

			var i21355 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21355.Invoke(null, o23503, o23504);
			i21355.Invoke(null);
		}
		/// <summary>
		/// Conversion shape. The cast result is false for the null operand.
		/// </summary>
		public static void GUIExt_PartyMember_HPGauge_op_Implicit()
		{ 
			UnityEngine.Object o23517 = null;
			var r21361 = (Boolean)o23517; ;

			var i21356 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21356.Invoke(null, o23517);
			i21356.Invoke(null);
		}
		public static void GUIExt_PartyMember_HPGauge_op_Inequality()
		{ 
			UnityEngine.Object o23535 = null;
			UnityEngine.Object o23536 = null;
			var r21362 = (o23535 != o23536); ;

			var i21357 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21357.Invoke(null, o23535, o23536);
			i21357.Invoke(null);
		}
		/// <summary>
		/// Equality shape. Its locals are unrelated to the same-named locals in the Party methods
		/// at the top.
		/// </summary>
		public static void GUIExt_PartyMember_IsLeader_op_Equality()
		{ 
			UnityEngine.Object o23554 = null;
			UnityEngine.Object o23555 = null;
			var r21363 = (o23554 == o23555); ;

			var i21358 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21358.Invoke(null, o23554, o23555);
			i21358.Invoke(null);
		}
		/// <summary>
		/// Conversion shape; nothing reads r21364.
		/// </summary>
		public static void GUIExt_PartyMember_IsLeader_op_Implicit()
		{ 
			UnityEngine.Object o23557 = null;
			var r21364 = (Boolean)o23557; ;

			var i21359 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21359.Invoke(null, o23557);
			i21359.Invoke(null);
		}
		public static void GUIExt_PartyMember_IsLeader_op_Inequality()
		{ 
			UnityEngine.Object o23569 = null;
			UnityEngine.Object o23570 = null;
			var r21365 = (o23569 != o23570); ;

			var i21360 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21360.Invoke(null, o23569, o23570);
			i21360.Invoke(null);
		}
		/// <summary>
		/// Equality shape with the two-operand invoker.
		/// </summary>
		public static void GUIExt_PartyMember_OnOffline_op_Equality()
		{ 
			UnityEngine.Object o23587 = null;
			UnityEngine.Object o23588 = null;
			var r21366 = (o23587 == o23588); ;

			var i21361 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21361.Invoke(null, o23587, o23588);
			i21361.Invoke(null);
		}
		public static void GUIExt_PartyMember_OnOffline_op_Implicit()
		{ 
			UnityEngine.Object o23597 = null;
			// The cast of null evaluates to false and is dropped.
			var r21367 = (Boolean)o23597; ;

			var i21362 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21362.Invoke(null, o23597);
			i21362.Invoke(null);
		}
		public static void GUIExt_PartyMember_OnOffline_op_Inequality()
		{ 
			UnityEngine.Object o23613 = null;
			UnityEngine.Object o23614 = null;
			var r21368 = (o23613 != o23614); ;

			var i21363 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21363.Invoke(null, o23613, o23614);
			i21363.Invoke(null);
		}
		/// <summary>
		/// Equality shape; the invoker again has (Object, Object) parameters and a Boolean result.
		/// </summary>
		public static void GUIExt_PartyMember_TextInfo_op_Equality()
		{ 
			UnityEngine.Object o23637 = null;
			UnityEngine.Object o23638 = null;
			var r21369 = (o23637 == o23638); ;

			var i21364 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21364.Invoke(null, o23637, o23638);
			i21364.Invoke(null);
		}
		public static void GUIExt_PartyMember_TextInfo_op_Implicit()
		{ 
			UnityEngine.Object o23640 = null;
			var r21370 = (Boolean)o23640; ;

			var i21365 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21365.Invoke(null, o23640);
			i21365.Invoke(null);
		}
		/// <summary>
		/// Inequality shape. With two null operands the result is false.
		/// </summary>
		public static void GUIExt_PartyMember_TextInfo_op_Inequality()
		{ 
			UnityEngine.Object o23652 = null;
			UnityEngine.Object o23653 = null;
			var r21371 = (o23652 != o23653); ;

			var i21366 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21366.Invoke(null, o23652, o23653);
			i21366.Invoke(null);
		}
		/// <summary>
		/// From here the same three shapes repeat under the Quest name prefix, with unchanged
		/// types.
		/// </summary>
		public static void GUIExt_Quest_Accept_op_Equality()
		{ 
			UnityEngine.Object o23704 = null;
			UnityEngine.Object o23705 = null;
			var r21372 = (o23704 == o23705); ;

			var i21367 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21367.Invoke(null, o23704, o23705);
			i21367.Invoke(null);
		}
		public static void GUIExt_Quest_Accept_op_Implicit()
		{ 
			UnityEngine.Object o23707 = null;
			// Conversion of null gives false.
			var r21373 = (Boolean)o23707; ;

			var i21368 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21368.Invoke(null, o23707);
			i21368.Invoke(null);
		}
		public static void GUIExt_Quest_Accept_op_Inequality()
		{ 
			UnityEngine.Object o23719 = null;
			UnityEngine.Object o23720 = null;
			var r21374 = (o23719 != o23720); ;

			var i21369 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21369.Invoke(null, o23719, o23720);
			i21369.Invoke(null);
		}
		/// <summary>
		/// Equality shape; the null-with-null comparison gives true.
		/// </summary>
		public static void GUIExt_Quest_ActiveByState_op_Equality()
		{ 
			UnityEngine.Object o23737 = null;
			UnityEngine.Object o23738 = null;
			var r21375 = (o23737 == o23738); ;

			var i21370 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21370.Invoke(null, o23737, o23738);
			i21370.Invoke(null);
		}
		public static void GUIExt_Quest_ActiveByState_op_Implicit()
		{ 
			UnityEngine.Object o23747 = null;
			var r21376 = (Boolean)o23747; ;

			var i21371 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21371.Invoke(null, o23747);
			i21371.Invoke(null);
		}
		/// <summary>
		/// Inequality shape; null against null gives false.
		/// </summary>
		public static void GUIExt_Quest_ActiveByState_op_Inequality()
		{ 
			UnityEngine.Object o23763 = null;
			UnityEngine.Object o23764 = null;
			var r21377 = (o23763 != o23764); ;

			var i21372 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21372.Invoke(null, o23763, o23764);
			i21372.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_ActiveByType_op_Equality()
		{ 
			UnityEngine.Object o23787 = null;
			UnityEngine.Object o23788 = null;
			var r21378 = (o23787 == o23788); ;

			var i21373 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21373.Invoke(null, o23787, o23788);
			i21373.Invoke(null);
		}
		public static void GUIExt_Quest_ActiveByType_op_Implicit()
		{ 
			UnityEngine.Object o23790 = null;
			// Conversion shape; the result is unused.
			var r21379 = (Boolean)o23790; ;

			var i21374 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21374.Invoke(null, o23790);
			i21374.Invoke(null);
		}
		public static void GUIExt_Quest_ActiveByType_op_Inequality()
		{ 
			UnityEngine.Object o23802 = null;
			UnityEngine.Object o23803 = null;
			var r21380 = (o23802 != o23803); ;

			var i21375 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21375.Invoke(null, o23802, o23803);
			i21375.Invoke(null);
		}
		/// <summary>
		/// Equality shape, using the same closed invoker type as every other equality and
		/// inequality method.
		/// </summary>
		public static void GUIExt_Quest_Empty_op_Equality()
		{ 
			UnityEngine.Object o23820 = null;
			UnityEngine.Object o23821 = null;
			var r21381 = (o23820 == o23821); ;

			var i21376 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21376.Invoke(null, o23820, o23821);
			i21376.Invoke(null);
		}
		public static void GUIExt_Quest_Empty_op_Implicit()
		{ 
			UnityEngine.Object o23830 = null;
			// Null converts to false.
			var r21382 = (Boolean)o23830; ;

			var i21377 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21377.Invoke(null, o23830);
			i21377.Invoke(null);
		}
		public static void GUIExt_Quest_Empty_op_Inequality()
		{ 
			UnityEngine.Object o23846 = null;
			UnityEngine.Object o23847 = null;
			var r21383 = (o23846 != o23847); ;

			var i21378 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21378.Invoke(null, o23846, o23847);
			i21378.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_EnableCompleteExit_op_Equality()
		{ 
			UnityEngine.Object o23870 = null;
			UnityEngine.Object o23871 = null;
			var r21384 = (o23870 == o23871); ;

			var i21379 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21379.Invoke(null, o23870, o23871);
			i21379.Invoke(null);
		}
		public static void GUIExt_Quest_EnableCompleteExit_op_Implicit()
		{ 
			UnityEngine.Object o23873 = null;
			var r21385 = (Boolean)o23873; ;

			var i21380 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21380.Invoke(null, o23873);
			i21380.Invoke(null);
		}
		/// <summary>
		/// Inequality shape.
		/// </summary>
		public static void GUIExt_Quest_EnableCompleteExit_op_Inequality()
		{ 
			UnityEngine.Object o23885 = null;
			UnityEngine.Object o23886 = null;
			var r21386 = (o23885 != o23886); ;

			var i21381 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21381.Invoke(null, o23885, o23886);
			i21381.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_Forgive_op_Equality()
		{ 
			UnityEngine.Object o23911 = null;
			UnityEngine.Object o23912 = null;
			var r21387 = (o23911 == o23912); ;

			var i21382 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21382.Invoke(null, o23911, o23912);
			i21382.Invoke(null);
		}
		public static void GUIExt_Quest_Forgive_op_Implicit()
		{ 
			UnityEngine.Object o23914 = null;
			var r21388 = (Boolean)o23914; ;

			var i21383 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21383.Invoke(null, o23914);
			i21383.Invoke(null);
		}
		/// <summary>
		/// Inequality shape, two null operands.
		/// </summary>
		public static void GUIExt_Quest_Forgive_op_Inequality()
		{ 
			UnityEngine.Object o23926 = null;
			UnityEngine.Object o23927 = null;
			var r21389 = (o23926 != o23927); ;

			var i21384 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21384.Invoke(null, o23926, o23927);
			i21384.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_Level_op_Equality()
		{ 
			UnityEngine.Object o23953 = null;
			UnityEngine.Object o23954 = null;
			var r21390 = (o23953 == o23954); ;

			var i21385 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21385.Invoke(null, o23953, o23954);
			i21385.Invoke(null);
		}
		public static void GUIExt_Quest_Level_op_Implicit()
		{ 
			UnityEngine.Object o23956 = null;
			// Conversion of null to false.
			var r21391 = (Boolean)o23956; ;

			var i21386 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21386.Invoke(null, o23956);
			i21386.Invoke(null);
		}
		public static void GUIExt_Quest_Level_op_Inequality()
		{ 
			UnityEngine.Object o23968 = null;
			UnityEngine.Object o23969 = null;
			var r21392 = (o23968 != o23969); ;

			var i21387 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21387.Invoke(null, o23968, o23969);
			i21387.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_Npc_op_Equality()
		{ 
			UnityEngine.Object o23994 = null;
			UnityEngine.Object o23995 = null;
			var r21393 = (o23994 == o23995); ;

			var i21388 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21388.Invoke(null, o23994, o23995);
			i21388.Invoke(null);
		}
		public static void GUIExt_Quest_Npc_op_Implicit()
		{ 
			UnityEngine.Object o23997 = null;
			var r21394 = (Boolean)o23997; ;

			var i21389 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21389.Invoke(null, o23997);
			i21389.Invoke(null);
		}
		/// <summary>
		/// Inequality shape.
		/// </summary>
		public static void GUIExt_Quest_Npc_op_Inequality()
		{ 
			UnityEngine.Object o24009 = null;
			UnityEngine.Object o24010 = null;
			var r21395 = (o24009 != o24010); ;

			var i21390 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21390.Invoke(null, o24009, o24010);
			i21390.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_PlayVoice_op_Equality()
		{ 
			UnityEngine.Object o24036 = null;
			UnityEngine.Object o24037 = null;
			var r21396 = (o24036 == o24037); ;

			var i21391 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21391.Invoke(null, o24036, o24037);
			i21391.Invoke(null);
		}
		public static void GUIExt_Quest_PlayVoice_op_Implicit()
		{ 
			UnityEngine.Object o24039 = null;
			var r21397 = (Boolean)o24039; ;

			var i21392 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21392.Invoke(null, o24039);
			i21392.Invoke(null);
		}
		/// <summary>
		/// Inequality shape; the comparison gives false, and the invoker call passes both operands.
		/// </summary>
		public static void GUIExt_Quest_PlayVoice_op_Inequality()
		{ 
			UnityEngine.Object o24051 = null;
			UnityEngine.Object o24052 = null;
			var r21398 = (o24051 != o24052); ;

			var i21393 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21393.Invoke(null, o24051, o24052);
			i21393.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_RewardItem_op_Equality()
		{ 
			UnityEngine.Object o24086 = null;
			UnityEngine.Object o24087 = null;
			var r21399 = (o24086 == o24087); ;

			var i21394 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21394.Invoke(null, o24086, o24087);
			i21394.Invoke(null);
		}
		public static void GUIExt_Quest_RewardItem_op_Implicit()
		{ 
			UnityEngine.Object o24089 = null;
			var r21400 = (Boolean)o24089; ;

			var i21395 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21395.Invoke(null, o24089);
			i21395.Invoke(null);
		}
		/// <summary>
		/// Inequality shape.
		/// </summary>
		public static void GUIExt_Quest_RewardItem_op_Inequality()
		{ 
			UnityEngine.Object o24101 = null;
			UnityEngine.Object o24102 = null;
			var r21401 = (o24101 != o24102); ;

			var i21396 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21396.Invoke(null, o24101, o24102);
			i21396.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_SubQuestGauge_op_Equality()
		{ 
			UnityEngine.Object o24137 = null;
			UnityEngine.Object o24138 = null;
			var r21402 = (o24137 == o24138); ;

			var i21397 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21397.Invoke(null, o24137, o24138);
			i21397.Invoke(null);
		}
		public static void GUIExt_Quest_SubQuestGauge_op_Implicit()
		{ 
			UnityEngine.Object o24140 = null;
			var r21403 = (Boolean)o24140; ;

			var i21398 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21398.Invoke(null, o24140);
			i21398.Invoke(null);
		}
		/// <summary>
		/// Inequality shape.
		/// </summary>
		public static void GUIExt_Quest_SubQuestGauge_op_Inequality()
		{ 
			UnityEngine.Object o24152 = null;
			UnityEngine.Object o24153 = null;
			var r21404 = (o24152 != o24153); ;

			var i21399 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21399.Invoke(null, o24152, o24153);
			i21399.Invoke(null);
		}
		/// <summary>
		/// Equality shape.
		/// </summary>
		public static void GUIExt_Quest_SubQuestItem_op_Equality()
		{ 
			UnityEngine.Object o24179 = null;
			UnityEngine.Object o24180 = null;
			var r21405 = (o24179 == o24180); ;

			var i21400 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21400.Invoke(null, o24179, o24180);
			i21400.Invoke(null);
		}
		public static void GUIExt_Quest_SubQuestItem_op_Implicit()
		{ 
			UnityEngine.Object o24182 = null;
			var r21406 = (Boolean)o24182; ;

			var i21401 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			i21401.Invoke(null, o24182);
			i21401.Invoke(null);
		}
		/// <summary>
		/// Inequality shape.
		/// </summary>
		public static void GUIExt_Quest_SubQuestItem_op_Inequality()
		{ 
			UnityEngine.Object o24194 = null;
			UnityEngine.Object o24195 = null;
			var r21407 = (o24194 != o24195); ;

			var i21402 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21402.Invoke(null, o24194, o24195);
			i21402.Invoke(null);
		}
		/// <summary>
		/// Equality shape. o24227 == o24228 with both null gives true.
		/// </summary>
		public static void GUIExt_Quest_SubquestName_op_Equality()
		{ 
			UnityEngine.Object o24227 = null;
			UnityEngine.Object o24228 = null;
			var r21408 = (o24227 == o24228); ;

			var i21403 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, Boolean>(null);
			i21403.Invoke(null, o24227, o24228);
			i21403.Invoke(null);
		}
		/// <summary>
		/// Conversion shape, the last method in the class.
		/// </summary>
		public static void GUIExt_Quest_SubquestName_op_Implicit()
		{ 
			UnityEngine.Object o24230 = null;
			// As in every conversion method, casting a null UnityEngine.Object yields false.
			var r21409 = (Boolean)o24230; ;

			// Single-parameter invoker: UnityEngine.Object in, Boolean out.
			var i21404 = new StaticFunctionInvoker<UnityEngine.Object, Boolean>(null);
			// Passes the leading null and the operand.
			i21404.Invoke(null, o24230);
			// Calls the shorter Invoke overload with only the leading null.
			i21404.Invoke(null);
		}
	}
}
