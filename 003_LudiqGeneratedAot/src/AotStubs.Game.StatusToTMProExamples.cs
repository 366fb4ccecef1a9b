/*
 * Holds static methods that each name an operator or method, plus a closed StaticFunctionInvoker
 * type built from its signature, so that compiled code refers to both. Most bodies apply
 * UnityEngine.Object's ==, != or implicit bool conversion to null locals. Three use string's ==
 * and !=, and one uses string.Format(string, object). Each body then creates an invoker from null
 * and calls Invoke twice: once with a null target and the operands, and once with only the target.
 * No method calls another, none shares state, no call order is needed, and every computed value is
 * discarded.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The part of the name before _op_ has no effect on binding. Both locals are typed
		/// UnityEngine.Object, so != resolves to that class's operator. With two nulls, result is
		/// false.
		/// </summary>
		public static void Status_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			// The type arguments follow the operator's signature: the two operand types first,
			// then the bool result. The constructor receives null.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The target is null, which fits a static operator, and the operands follow in
			// declaration order.
			invoker.Invoke(null, a, b);
			// Passing only the target binds to a separate Invoke form from the line above, so the
			// body names both forms.
			invoker.Invoke(null);
		}
		/// <summary>
		/// UnityEngine.Object's == treats two null references as equal, so result is true here.
		/// Otherwise this has the same structure as the inequality method above.
		/// </summary>
		public static void StickToObject_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Names UnityEngine.Object's implicit conversion to bool, which gives false for a null
		/// reference such as a.
		/// </summary>
		public static void StickToObject_op_Implicit()
		{
			UnityEngine.Object a = null;
			// No cast appears: assigning an Object to a bool compiles only through that implicit
			// operator.
			bool result = a;
			// Only two type arguments here: the single operand type and the bool the conversion
			// returns.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// A one-operand conversion needs just the null target and a.
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Same as Status_op_Inequality: two null UnityEngine.Object values, != gives false, and
		/// the invoker has the same three type arguments.
		/// </summary>
		public static void StickToObject_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The prefix is only part of the name. The body compares two UnityEngine.Object references
		/// with ==, which gives true for two nulls.
		/// </summary>
		public static void StreamVideo_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Takes the bool conversion of a null UnityEngine.Object, which is false, and then names
		/// the two-argument invoker.
		/// </summary>
		public static void StreamVideo_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality on two null UnityEngine.Object locals gives false, followed by both Invoke
		/// forms.
		/// </summary>
		public static void StreamVideo_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// p1 is typed object, so the call binds to the string.Format(string, object) overload. The
		/// invoker's type arguments string, object, string repeat that parameter list and its
		/// return type.
		/// </summary>
		public static void string_Format()
		{
			string p0 = null;
			object p1 = null;
			// If this body runs, string.Format throws ArgumentNullException because the format
			// string is null, and the invoker lines below are never reached.
			string.Format(p0, p1);
			// Unlike the operator methods, the last type argument here is string, the return type
			// of Format, rather than bool.
			var invoker = new StaticFunctionInvoker<string, object, string>(null);
			invoker.Invoke(null, p0, p1);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Both locals are typed string, so == binds to string's operator, which compares contents.
		/// Two nulls compare equal, giving true.
		/// </summary>
		public static void string_op_Equality()
		{
			string a = null;
			string b = null;
			bool result = a == b;
			// The invoker uses string for both operands instead of UnityEngine.Object, matching
			// the operator named above.
			var invoker = new StaticFunctionInvoker<string, string, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// string's != is the negation of its ==, so two null strings give false.
		/// </summary>
		public static void string_op_Inequality()
		{
			string a = null;
			string b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<string, string, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub for UnityEngine.Object. With a and b both null the operator returns true,
		/// then both Invoke forms are named.
		/// </summary>
		public static void STSeeker_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The implicit bool conversion of a null UnityEngine.Object returns false. The invoker
		/// takes one operand and a bool result.
		/// </summary>
		public static void STSeeker_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Two null Object references: != gives false, and the invoker type arguments match the
		/// operator's two-operand signature.
		/// </summary>
		public static void STSeeker_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Same body as every other _op_Equality method in this class: == on two null
		/// UnityEngine.Object locals, giving true.
		/// </summary>
		public static void SwitchPanels_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Only the conversion operator and the two-argument invoker type are named here.
		/// </summary>
		public static void SwitchPanels_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on UnityEngine.Object gives false for two nulls. Invoke is then called with and
		/// without the operands.
		/// </summary>
		public static void SwitchPanels_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Although the name contains an extra underscore, the body is the standard
		/// UnityEngine.Object equality stub.
		/// </summary>
		public static void Target_Near_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Names the implicit conversion. A null a converts to false.
		/// </summary>
		public static void Target_Near_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality stub: null versus null gives false.
		/// </summary>
		public static void Target_Near_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// UnityEngine.Object equality on two nulls gives true, and Invoke receives the null target
		/// followed by a and b.
		/// </summary>
		public static void TempButtonIssue_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion has one operand, so the first Invoke call passes only the target and a.
		/// </summary>
		public static void TempButtonIssue_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Two null operands make != false. The second Invoke call passes only the target.
		/// </summary>
		public static void TempButtonIssue_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The same equality pattern again. Neither operand is ever assigned an instance, so the
		/// comparison always sees two nulls.
		/// </summary>
		public static void TestLog_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The implicit bool of a null Object is false, and the invoker is closed over Object and
		/// bool.
		/// </summary>
		public static void TestLog_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on UnityEngine.Object gives false here because both sides are null.
		/// </summary>
		public static void TestLog_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The equality operator is resolved from the declared type UnityEngine.Object, not from
		/// the prefix in the method name.
		/// </summary>
		public static void TimeRankInfoManager_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub: false for the null a, then the one-operand invoker.
		/// </summary>
		public static void TimeRankInfoManager_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality on two nulls gives false, and both Invoke forms are named.
		/// </summary>
		public static void TimeRankInfoManager_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// == on two null UnityEngine.Object references gives true.
		/// </summary>
		public static void TimerInfoManager_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion operator yields false for null, and the invoker shape is Object to bool.
		/// </summary>
		public static void TimerInfoManager_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Two nulls compared with != give false.
		/// </summary>
		public static void TimerInfoManager_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub with the same three-argument invoker type as the others.
		/// </summary>
		public static void TimeStoper_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The bool conversion of null gives false. The invoker has two type arguments.
		/// </summary>
		public static void TimeStoper_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality stub. For null operands the result is false.
		/// </summary>
		public static void TimeStoper_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The TMPro_Examples_ prefix is only part of the method name. The body still compares
		/// UnityEngine.Object values, so == on two nulls gives true.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Implicit conversion of a null UnityEngine.Object, which gives false, followed by both
		/// Invoke forms.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on two null Object locals gives false.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The _UGUI suffix changes only the name. The body is the same Object equality stub.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_UGUI_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The conversion stub gives false for the null operand.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality on nulls gives false, and the invoker has two Object operand types and a bool
		/// result.
		/// </summary>
		public static void TMPro_Examples_Benchmark01_UGUI_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// == on two null UnityEngine.Object references gives true.
		/// </summary>
		public static void TMPro_Examples_Benchmark02_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Bool conversion of null: false.
		/// </summary>
		public static void TMPro_Examples_Benchmark02_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on two nulls: false.
		/// </summary>
		public static void TMPro_Examples_Benchmark02_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub: true for two null operands.
		/// </summary>
		public static void TMPro_Examples_Benchmark03_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub. The one-operand invoker is called with and without a.
		/// </summary>
		public static void TMPro_Examples_Benchmark03_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality stub. Both operands are null, so the result is false.
		/// </summary>
		public static void TMPro_Examples_Benchmark03_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// UnityEngine.Object == gives true when both sides are null.
		/// </summary>
		public static void TMPro_Examples_Benchmark04_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Implicit bool of a null Object is false.
		/// </summary>
		public static void TMPro_Examples_Benchmark04_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality on two nulls gives false.
		/// </summary>
		public static void TMPro_Examples_Benchmark04_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Same equality body. Only the name differs from the stubs above.
		/// </summary>
		public static void TMPro_Examples_CameraController_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub: null converts to false.
		/// </summary>
		public static void TMPro_Examples_CameraController_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != for two nulls gives false, and the invoker is named with both Invoke forms.
		/// </summary>
		public static void TMPro_Examples_CameraController_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality: two null UnityEngine.Object references compare equal.
		/// </summary>
		public static void TMPro_Examples_FloatingText_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// The implicit conversion of the null a gives false.
		/// </summary>
		public static void TMPro_Examples_FloatingText_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality stub: false for null operands.
		/// </summary>
		public static void TMPro_Examples_FloatingText_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// == on two null Object locals gives true.
		/// </summary>
		public static void TMPro_Examples_ObjectSpin_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Bool conversion of null: false.
		/// </summary>
		public static void TMPro_Examples_ObjectSpin_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on two nulls: false.
		/// </summary>
		public static void TMPro_Examples_ObjectSpin_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub on UnityEngine.Object. The result is true for two nulls.
		/// </summary>
		public static void TMPro_Examples_ShaderPropAnimator_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub: false for a null reference.
		/// </summary>
		public static void TMPro_Examples_ShaderPropAnimator_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality on two nulls gives false.
		/// </summary>
		public static void TMPro_Examples_ShaderPropAnimator_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// == resolves to UnityEngine.Object's operator and gives true for two nulls.
		/// </summary>
		public static void TMPro_Examples_SimpleScript_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Implicit bool conversion of a null Object is false.
		/// </summary>
		public static void TMPro_Examples_SimpleScript_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
		/// <summary>
		/// != on two null Object references gives false.
		/// </summary>
		public static void TMPro_Examples_SimpleScript_op_Inequality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub: two nulls compare equal, giving true.
		/// </summary>
		public static void TMPro_Examples_SkewTextExample_op_Equality()
		{
			UnityEngine.Object a = null;
			UnityEngine.Object b = null;
			bool result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub: false for the null a, then the two-argument invoker is called with and
		/// without the operand.
		/// </summary>
		public static void TMPro_Examples_SkewTextExample_op_Implicit()
		{
			UnityEngine.Object a = null;
			bool result = a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}
	}
}
