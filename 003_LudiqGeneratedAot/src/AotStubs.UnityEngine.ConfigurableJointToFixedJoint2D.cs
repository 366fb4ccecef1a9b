/*
 * Declares, for each of 21 Unity type names, three static methods that apply UnityEngine.Object's
 * equality, inequality and implicit bool operators to null operands and then build and call a
 * StaticFunctionInvoker closed over that operator's signature. No method takes parameters, returns
 * a value or touches shared state, and none calls another, so they can run in any order or not at
 * all. Each body names the operator and the closed generic invoker type directly, so both appear
 * as concrete references in the compiled code. Every triad is identical apart from the method
 * name.
 */
using UnityEngine;
using Ludiq;
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Applies == to two null UnityEngine.Object values and then references a
		/// three-type-argument invoker with the same signature. Only the method name ties it to
		/// ConfigurableJoint, because the operands are typed UnityEngine.Object, the type on which
		/// Unity declares these operators.
		/// </summary>
		public static void UnityEngine_ConfigurableJoint_op_Equality()
		{
			// Both operands are null literals, so the body needs no scene, asset or live object to
			// run.
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			// The comparison is stored in a local because a bare equality expression is not a
			// valid C# statement and would not compile. For two null references, Unity's == yields
			// true.
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			// The type arguments mirror the operator: two UnityEngine.Object parameters followed
			// by the bool result, matching the two operands passed to Invoke below.
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// A leading null is followed by both operands, one for each parameter type in the
			// invoker's argument list.
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			// This call passes only the leading null, so it compiles against an Invoke form that
			// accepts a single argument, and that form is referenced as well.
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// Follows the same pattern for the implicit conversion from UnityEngine.Object to bool.
		/// That conversion has one operand, so the invoker here is closed over two type arguments
		/// instead of three.
		/// </summary>
		public static void UnityEngine_ConfigurableJoint_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			// The explicit cast runs the implicit operator, and it must be assigned because a cast
			// alone is not a statement. Converting a null reference yields false.
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The leading null is followed by the single operand, matching the one parameter type
			// of this invoker.
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// Mirrors the equality stub with != in place of ==. The invoker type is the same closed
		/// generic, because both operators take two UnityEngine.Object values and return bool.
		/// </summary>
		public static void UnityEngine_ConfigurableJoint_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			// Using != makes the inequality operator, not the equality one, the member that is
			// referenced. For two nulls it yields false.
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// ConstantForce equality stub, the same as the ConfigurableJoint one token for token apart
		/// from its name.
		/// </summary>
		public static void UnityEngine_ConstantForce_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// Implicit bool conversion for ConstantForce, using the two-type-argument invoker and one
		/// operand.
		/// </summary>
		public static void UnityEngine_ConstantForce_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// Inequality stub for ConstantForce, with two null operands and the three-type-argument
		/// invoker.
		/// </summary>
		public static void UnityEngine_ConstantForce_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// ConstantForce2D equality stub, whose operands are still typed UnityEngine.Object rather
		/// than the named type.
		/// </summary>
		public static void UnityEngine_ConstantForce2D_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// ConstantForce2D bool conversion; the cast result is assigned so the expression forms a
		/// statement.
		/// </summary>
		public static void UnityEngine_ConstantForce2D_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// ConstantForce2D inequality; as in every inequality stub, it ends with the
		/// single-argument Invoke form.
		/// </summary>
		public static void UnityEngine_ConstantForce2D_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// Cubemap equality stub, exercising == on nulls before building the invoker.
		/// </summary>
		public static void UnityEngine_Cubemap_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// Cubemap bool conversion stub, passing one operand after the leading null.
		/// </summary>
		public static void UnityEngine_Cubemap_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// Cubemap inequality stub; its invoker type arguments match the equality stub's exactly.
		/// </summary>
		public static void UnityEngine_Cubemap_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// CubemapArray equality stub with the usual pair of null operands.
		/// </summary>
		public static void UnityEngine_CubemapArray_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// CubemapArray bool conversion, with the invoker closed over UnityEngine.Object and bool.
		/// </summary>
		public static void UnityEngine_CubemapArray_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// CubemapArray inequality stub, calling Invoke first with three arguments and then with
		/// one.
		/// </summary>
		public static void UnityEngine_CubemapArray_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// CustomRenderTexture equality stub; like the others it takes no parameters and returns
		/// nothing.
		/// </summary>
		public static void UnityEngine_CustomRenderTexture_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// CustomRenderTexture bool conversion stub, following the same two Invoke calls.
		/// </summary>
		public static void UnityEngine_CustomRenderTexture_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// CustomRenderTexture inequality stub; its local assignment is required for the !=
		/// expression to compile.
		/// </summary>
		public static void UnityEngine_CustomRenderTexture_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// DistanceJoint2D equality stub, with null literals as the only inputs.
		/// </summary>
		public static void UnityEngine_DistanceJoint2D_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// DistanceJoint2D bool conversion stub; the cast of a null reference yields false.
		/// </summary>
		public static void UnityEngine_DistanceJoint2D_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// DistanceJoint2D inequality stub, sharing the (Object, Object, bool) invoker shape.
		/// </summary>
		public static void UnityEngine_DistanceJoint2D_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// EdgeCollider2D equality stub, in which the method name is the only type-specific part.
		/// </summary>
		public static void UnityEngine_EdgeCollider2D_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// EdgeCollider2D bool conversion stub with a single operand.
		/// </summary>
		public static void UnityEngine_EdgeCollider2D_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// EdgeCollider2D inequality stub, comparing two nulls with !=.
		/// </summary>
		public static void UnityEngine_EdgeCollider2D_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// Effector2D equality stub, built the same way as every other equality method here.
		/// </summary>
		public static void UnityEngine_Effector2D_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// Effector2D bool conversion stub, referencing the two-argument Invoke form and then the
		/// single-argument form.
		/// </summary>
		public static void UnityEngine_Effector2D_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// Effector2D inequality stub, closing the Effector2D triad.
		/// </summary>
		public static void UnityEngine_Effector2D_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// EventSystems.BaseInput equality stub; the name includes the namespace segment, while the
		/// operand type stays UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_EventSystems_BaseInput_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// BaseInput bool conversion stub, with an invoker over UnityEngine.Object and bool.
		/// </summary>
		public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// BaseInput inequality stub with the usual two null operands.
		/// </summary>
		public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// EventSystem equality stub, identical in body to the BaseInput one.
		/// </summary>
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// EventSystem bool conversion stub; the leading null precedes the operand in the first
		/// Invoke.
		/// </summary>
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// EventSystem inequality stub, whose result local holds false for the two nulls.
		/// </summary>
		public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// EventTrigger equality stub, whose result local holds true for the two nulls.
		/// </summary>
		public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// EventTrigger bool conversion stub, with the same cast and the same invoker.
		/// </summary>
		public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// EventTrigger inequality stub, using the three-type-argument invoker.
		/// </summary>
		public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// HoloLensInput equality stub, again needing no live object.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInput_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// HoloLensInput bool conversion stub, with one operand and two type arguments.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInput_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// HoloLensInput inequality stub, following the standard four-step body.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInput_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// HoloLensInputModule equality stub, distinct from HoloLensInput only by name.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInputModule_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// HoloLensInputModule bool conversion stub.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInputModule_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// HoloLensInputModule inequality stub, ending with the single-argument Invoke call.
		/// </summary>
		public static void UnityEngine_EventSystems_HoloLensInputModule_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// Physics2DRaycaster equality stub, with operands typed UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// Physics2DRaycaster bool conversion stub; the cast runs the implicit operator explicitly.
		/// </summary>
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// Physics2DRaycaster inequality stub.
		/// </summary>
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// PhysicsRaycaster equality stub, matching its 2D counterpart token for token.
		/// </summary>
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// PhysicsRaycaster bool conversion stub with the two-type-argument invoker.
		/// </summary>
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// PhysicsRaycaster inequality stub, comparing two nulls.
		/// </summary>
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// StandaloneInputModule equality stub, built like every other equality stub.
		/// </summary>
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// StandaloneInputModule bool conversion stub, passing one operand after the leading null.
		/// </summary>
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// StandaloneInputModule inequality stub.
		/// </summary>
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// Experimental.Rendering.RenderPassAttachment equality stub; here too the operator comes
		/// from UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Experimental_Rendering_RenderPassAttachment_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// RenderPassAttachment bool conversion stub, whose cast of null yields false.
		/// </summary>
		public static void UnityEngine_Experimental_Rendering_RenderPassAttachment_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// RenderPassAttachment inequality stub with the shared invoker shape.
		/// </summary>
		public static void UnityEngine_Experimental_Rendering_RenderPassAttachment_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// Experimental.UIElements.VisualTreeAsset equality stub, with null operands and a
		/// three-type-argument invoker.
		/// </summary>
		public static void UnityEngine_Experimental_UIElements_VisualTreeAsset_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// VisualTreeAsset bool conversion stub.
		/// </summary>
		public static void UnityEngine_Experimental_UIElements_VisualTreeAsset_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// VisualTreeAsset inequality stub, calling Invoke with three arguments and then one.
		/// </summary>
		public static void UnityEngine_Experimental_UIElements_VisualTreeAsset_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// FixedJoint equality stub, following the same steps as the ConfigurableJoint stub at the
		/// top.
		/// </summary>
		public static void UnityEngine_FixedJoint_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// FixedJoint bool conversion stub, with one operand and a bool result.
		/// </summary>
		public static void UnityEngine_FixedJoint_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// FixedJoint inequality stub.
		/// </summary>
		public static void UnityEngine_FixedJoint_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
		/// <summary>
		/// FixedJoint2D equality stub; this triad is the last one in the class.
		/// </summary>
		public static void UnityEngine_FixedJoint2D_op_Equality()
		{
			UnityEngine.Object op_Equality_0 = null;
			UnityEngine.Object op_Equality_1 = null;
			bool op_Equality_2 = op_Equality_0 == op_Equality_1;
			var op_Equality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Equality_3.Invoke(null, op_Equality_0, op_Equality_1);
			op_Equality_3.Invoke(null);
		}
		/// <summary>
		/// FixedJoint2D bool conversion stub, using the two-type-argument invoker like every
		/// conversion method here.
		/// </summary>
		public static void UnityEngine_FixedJoint2D_op_Implicit()
		{
			UnityEngine.Object op_Implicit_0 = null;
			bool op_Implicit_1 = (bool)op_Implicit_0;
			var op_Implicit_2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			op_Implicit_2.Invoke(null, op_Implicit_0);
			op_Implicit_2.Invoke(null);
		}
		/// <summary>
		/// FixedJoint2D inequality stub, whose body is identical to every other inequality method
		/// in the class.
		/// </summary>
		public static void UnityEngine_FixedJoint2D_op_Inequality()
		{
			UnityEngine.Object op_Inequality_0 = null;
			UnityEngine.Object op_Inequality_1 = null;
			bool op_Inequality_2 = op_Inequality_0 != op_Inequality_1;
			var op_Inequality_3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			op_Inequality_3.Invoke(null, op_Inequality_0, op_Inequality_1);
			op_Inequality_3.Invoke(null);
		}
	}
}
