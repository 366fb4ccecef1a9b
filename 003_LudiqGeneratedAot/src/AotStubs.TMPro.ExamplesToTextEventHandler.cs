#pragma warning disable 219

using System;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{

		/// <summary>
		/// SkewTextExample is named here, yet both operands are typed UnityEngine.Object, because
		/// the != being referenced is the one declared on that base class and inherited by every
		/// type listed in this file.
		/// </summary>
		public static void TMPro_Examples_SkewTextExample_op_Inequality()
		{
			// Both operands start as null, and nothing reassigns them before the comparison or the
			// Invoke call.
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			// Worked case: with value and value1 both null, Unity's != sees two equal references
			// and yields false, which lands in result and is never read.
			bool result = value != value1;
			// The three type arguments copy the operator's signature in order: two Object
			// operands, then the bool result. The same closed StaticFunctionInvoker type recurs in
			// every == and != method below.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Invoke gets a leading null followed by both operands, matching the two-operand shape
			// of the operator.
			e.Invoke(null, value, value1);
			// A second call with only the leading null references a shorter Invoke call shape for
			// the same closed type, so both forms appear side by side.
			e.Invoke(null);
		}

		/// <summary>
		/// TeleType's == stub mirrors the != one above with the operator flipped; the invoker type
		/// is identical, since both operators take two Objects and return bool.
		/// </summary>
		public static void TMPro_Examples_TeleType_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			// Worked case: null == null is true, the opposite of the false that != gave for the
			// same two nulls.
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// The name says Implicit while the line below writes an explicit (bool) cast; the cast
		/// syntax still selects UnityEngine.Object's user-defined implicit conversion to bool.
		/// </summary>
		public static void TMPro_Examples_TeleType_op_Implicit()
		{
			UnityEngine.Object value = null;
			// A null Object converts to false, so result is false here; Unity's conversion also
			// answers false for a destroyed object, though none exists in this method.
			bool result = (bool)value;
			// Only two type arguments this time, the single operand and the bool result, so this
			// closed invoker type differs from the three-argument one used for == and !=.
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// One operand follows the leading null, matching the conversion's single input.
			c.Invoke(null, value);
			// As in the operator stubs, the call shape with only the leading null is referenced
			// too.
			c.Invoke(null);
		}

		/// <summary>
		/// Same body as the SkewTextExample != method with only the name changed; an edit to one
		/// copy of a pattern belongs in all its copies, or the stubs drift apart.
		/// </summary>
		public static void TMPro_Examples_TeleType_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TextConsoleSimulator gets the full set of three stubs in the order ==, bool, != that the
		/// later classes follow too.
		/// </summary>
		public static void TMPro_Examples_TextConsoleSimulator_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			// Two nulls again, so result is true.
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TextConsoleSimulator_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Null input, so the conversion gives false.
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TextConsoleSimulator_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			// Two nulls compare equal, so != gives false.
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// None of these bodies touch TextMeshProFloatingText itself; the method name only records
		/// which class the inherited operators are listed under.
		/// </summary>
		public static void TMPro_Examples_TextMeshProFloatingText_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TextMeshProFloatingText_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The operand's static type is UnityEngine.Object, not the named class, so overload
			// resolution lands on the base conversion.
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TextMeshProFloatingText_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TextMeshSpawner's trio repeats the pattern without change.
		/// </summary>
		public static void TMPro_Examples_TextMeshSpawner_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TextMeshSpawner_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TextMeshSpawner_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_ExampleScript_01's stubs start here; the class name is kept as it stands in the
		/// method names.
		/// </summary>
		public static void TMPro_Examples_TMP_ExampleScript_01_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			// Variable names alternate between e and c across the methods with no effect on
			// behavior; they are locals scoped to each method.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_ExampleScript_01_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_ExampleScript_01_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_FrameRateCounter's ==, bool and != stubs follow, identical in body to those before.
		/// </summary>
		public static void TMPro_Examples_TMP_FrameRateCounter_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_FrameRateCounter_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_FrameRateCounter_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_TextEventCheck: three more copies of the same operator pattern.
		/// </summary>
		public static void TMPro_Examples_TMP_TextEventCheck_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextEventCheck_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextEventCheck_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_TextInfoDebugTool's stubs, same bodies and same closed invoker types as above.
		/// </summary>
		public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_TextSelector_A and then TMP_TextSelector_B each get the three operator stubs.
		/// </summary>
		public static void TMPro_Examples_TMP_TextSelector_A_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextSelector_A_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextSelector_A_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextSelector_B_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextSelector_B_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_TextSelector_B_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_UiFrameRateCounter's three stubs repeat the pattern.
		/// </summary>
		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMPro_InstructionOverlay keeps its TMPro prefix inside the Examples part of the method
		/// name, giving the doubled TMPro_Examples_TMPro_ form.
		/// </summary>
		public static void TMPro_Examples_TMPro_InstructionOverlay_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_TMPro_InstructionOverlay_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_TMPro_InstructionOverlay_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// The Vertex-named classes from here through VertexZoom each receive the same three
		/// operator stubs.
		/// </summary>
		public static void TMPro_Examples_VertexColorCycler_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexColorCycler_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_VertexColorCycler_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// VertexJitter's == stub; as everywhere, both sides are null.
		/// </summary>
		public static void TMPro_Examples_VertexJitter_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexJitter_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_VertexJitter_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// VertexShakeA, then VertexShakeB, follow the identical ==, bool, != layout.
		/// </summary>
		public static void TMPro_Examples_VertexShakeA_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexShakeA_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_VertexShakeA_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexShakeB_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexShakeB_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_VertexShakeB_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// VertexZoom's trio; the invoker types match the earlier ones exactly.
		/// </summary>
		public static void TMPro_Examples_VertexZoom_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_VertexZoom_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_VertexZoom_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// WarpTextExample ends the Examples group with the same three stubs.
		/// </summary>
		public static void TMPro_Examples_WarpTextExample_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_Examples_WarpTextExample_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_Examples_WarpTextExample_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TextMeshProUGUI's color property is covered through InstancePropertyAccessor rather than
		/// a function invoker, pairing a direct getter read and setter write with the accessor's
		/// GetValue and SetValue.
		/// </summary>
		public static void TMPro_TextMeshProUGUI_color()
		{
			// target is null, so a run of this method would stop with a NullReferenceException at
			// the read on the next line, before any accessor line; the lines still name both the
			// getter and the setter.
			TMPro.TextMeshProUGUI target = null;
			UnityEngine.Color val = target.color;
			// default(UnityEngine.Color) is written because Color is a struct and cannot take
			// null.
			target.color = default(UnityEngine.Color);
			// Closed over TextMeshProUGUI and Color, a value type, so this closed accessor type is
			// distinct from the Material and String ones that follow.
			InstancePropertyAccessor<TMPro.TextMeshProUGUI, UnityEngine.Color> e = new InstancePropertyAccessor<TMPro.TextMeshProUGUI, UnityEngine.Color>(null);
			// GetValue receives just one argument, here null, and its result is dropped.
			e.GetValue(null);
			// SetValue receives the target argument and a value of the property's type,
			// default(Color) once more.
			e.SetValue(null, default(UnityEngine.Color));
		}

		/// <summary>
		/// fontMaterial has a reference type, so null serves as the written value both on the
		/// property and in SetValue.
		/// </summary>
		public static void TMPro_TextMeshProUGUI_fontMaterial()
		{
			TMPro.TextMeshProUGUI target = null;
			UnityEngine.Material val = target.fontMaterial;
			target.fontMaterial = null;
			// The accessor's second type argument is Material, the declared type of fontMaterial.
			InstancePropertyAccessor<TMPro.TextMeshProUGUI, UnityEngine.Material> c = new InstancePropertyAccessor<TMPro.TextMeshProUGUI, UnityEngine.Material>(null);
			c.GetValue(null);
			c.SetValue(null, null);
		}

		/// <summary>
		/// The same get-and-set pattern covers text, whose type is string.
		/// </summary>
		public static void TMPro_TextMeshProUGUI_text()
		{
			TMPro.TextMeshProUGUI target = null;
			string val = target.text;
			target.text = null;
			// String matches the declared type of text, just as Color and Material matched their
			// properties above.
			InstancePropertyAccessor<TMPro.TextMeshProUGUI, System.String> c = new InstancePropertyAccessor<TMPro.TextMeshProUGUI, System.String>(null);
			c.GetValue(null);
			c.SetValue(null, null);
		}

		/// <summary>
		/// TMP_DigitValidator is named outside the Examples group, yet it is covered by the same
		/// three UnityEngine.Object operator stubs.
		/// </summary>
		public static void TMPro_TMP_DigitValidator_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_TMP_DigitValidator_op_Implicit()
		{
			UnityEngine.Object value = null;
			// As before, the cast of a null Object yields false.
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

		public static void TMPro_TMP_DigitValidator_op_Inequality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value != value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		/// <summary>
		/// TMP_TextEventHandler's == stub, followed by its bool stub, ends the class body.
		/// </summary>
		public static void TMPro_TMP_TextEventHandler_op_Equality()
		{
			UnityEngine.Object value = null;
			UnityEngine.Object value1 = null;
			bool result = value == value1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> e = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			e.Invoke(null, value, value1);
			e.Invoke(null);
		}

		public static void TMPro_TMP_TextEventHandler_op_Implicit()
		{
			UnityEngine.Object value = null;
			bool result = (bool)value;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> c = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			c.Invoke(null, value);
			c.Invoke(null);
		}

	}
}

#pragma warning restore 219
