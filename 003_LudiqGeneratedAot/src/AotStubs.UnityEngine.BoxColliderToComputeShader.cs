/*
 * Holds static methods that name Unity operators, and one property, with concrete types, so that
 * those members and the generic invoker types closed over them are present in an ahead-of-time
 * build. Each method follows one pattern: locals set to null or default values, a direct use of
 * the operator or property, then construction of a StaticFunctionInvoker or
 * InstancePropertyAccessor over the same parameter and result types, followed by calls to it. The
 * methods share no state and need no call order; each stands on its own. The class is partial, so
 * further parts of AotStubs can join these under the same name.
 */
namespace Ludiq.Generated.Aot
{
	/// <summary>
	/// An AOT helper for generic classes and functions.
	/// Ignore this class, it is only used to generate static AOT stubs. For more information, see https://ludiq.io/forge/faq#faq-9929.
	/// </summary>
	public partial class AotStubs
	{
		/// <summary>
		/// The method name carries BoxCollider, yet both operands are typed UnityEngine.Object.
		/// Unity declares the == and != operators and the bool conversion on UnityEngine.Object, so
		/// every component and asset stub in this class closes its invoker over Object rather than
		/// over the named type.
		/// </summary>
		public static void UnityEngine_BoxCollider_op_Inequality()
		{
			// The operands start as null because the expression only has to compile; their values
			// do not change which operator or invoker type gets referenced.
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			// Writing the operator as an expression makes the compiler bind to
			// UnityEngine.Object's op_Inequality, so that method is referenced from compiled code.
			var result = (p1 != p2);
			// The generic arguments list the operand types in order and then the result type, here
			// two Object operands giving a Boolean. Naming this closed type in code lets an
			// ahead-of-time compiler emit it, since new generic instantiations cannot be created
			// at run time there.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Passes null in the first position, where a target instance would go, which a static
			// operator does not have, followed by the two operands in declaration order.
			invoker1.Invoke(null, p1, p2);
			// This call passes only that first argument, so the stub references an Invoke overload
			// without operands as well as the one taking them; both must exist on the invoker for
			// this to compile.
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Same shape as the BoxCollider stub. The name only records which Unity type the operator
		/// was listed under; the body would be identical for any UnityEngine.Object subclass.
		/// </summary>
		public static void UnityEngine_BoxCollider2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Covers Unity's implicit conversion from UnityEngine.Object to bool, which yields true
		/// only when the reference is non-null and the native object behind it has not been
		/// destroyed. The cast below makes the conversion explicit so the compiler binds to
		/// op_Implicit.
		/// </summary>
		public static void UnityEngine_BoxCollider2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			// With one operand the invoker takes two type arguments, the Object operand and the
			// Boolean result, against three for the binary operators.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_BoxCollider2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Equality between two Unity objects goes through the engine's own comparison, so a
		/// destroyed object also compares equal to null under this operator, unlike a plain
		/// reference check.
		/// </summary>
		public static void UnityEngine_BuoyancyEffector2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_BuoyancyEffector2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_BuoyancyEffector2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Camera, Canvas, CanvasGroup and the other component stubs below repeat this trio of
		/// equality, bool conversion and inequality, one trio per type name.
		/// </summary>
		public static void UnityEngine_Camera_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Camera_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Camera_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Canvas_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Canvas_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Canvas_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Unlike the operator stubs, this one covers an instance property: reading and then
		/// writing alpha directly references both the getter and the setter of CanvasGroup.alpha, a
		/// float.
		/// </summary>
		public static void UnityEngine_CanvasGroup_alpha()
		{
			UnityEngine.CanvasGroup p1 = null;

			var result = p1.alpha;
			p1.alpha = 0;

			// The accessor is closed over the declaring type and the property type, CanvasGroup
			// and Single, in that order.
			var invoker1 = new InstancePropertyAccessor<UnityEngine.CanvasGroup, System.Single>(null);
			// GetValue and SetValue receive null where the target CanvasGroup would go; SetValue
			// also takes the value to write, here 0.
			invoker1.GetValue(null);
			invoker1.SetValue(null, 0);
		}

		public static void UnityEngine_CanvasGroup_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CanvasGroup_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CanvasGroup_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CanvasRenderer_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CanvasRenderer_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CanvasRenderer_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CapsuleCollider2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterController_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterController_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			// The explicit cast to System.Boolean selects the same user-defined conversion that a
			// test such as if (p1) would use.
			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterController_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterJoint_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterJoint_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CharacterJoint_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CircleCollider2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CircleCollider2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CircleCollider2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Cloth_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Cloth_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Cloth_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Collider is a base of the collider types above. Its stubs bind to the operators
		/// inherited from UnityEngine.Object, as the Object-typed operands show.
		/// </summary>
		public static void UnityEngine_Collider_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Collider_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Collider_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Collider2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Collider2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Collider2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Color is a struct, so its operands start from new Color(), all four components 0, rather
		/// than null. Addition works per component: (0.2, 0.3, 0.4, 1) + (0.5, 0.5, 0.5, 0) gives
		/// (0.7, 0.8, 0.9, 1), with no clamping to 1.
		/// </summary>
		public static void UnityEngine_Color_op_Addition()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			UnityEngine.Color p2 = new UnityEngine.Color();

			var result = (p1 + p2);
			// All three type arguments are Color here: two operands and a Color result.
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Division takes a Color and a float and divides each component, so (0.8, 0.4, 0.2, 1) / 2
		/// gives (0.4, 0.2, 0.1, 0.5). p2 uses default(Single), the float counterpart of the null
		/// operands above.
		/// </summary>
		public static void UnityEngine_Color_op_Division()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			System.Single p2 = default(System.Single);

			var result = (p1 / p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, System.Single, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// This invoker is closed over Color operands, not Object, so it is a separate
		/// instantiation from the Object equality stubs and is needed in its own right.
		/// </summary>
		public static void UnityEngine_Color_op_Equality()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			UnityEngine.Color p2 = new UnityEngine.Color();

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Implicit and Implicit_0 are the two directions of the Color and Vector4 conversion,
		/// Color to Vector4 here and Vector4 to Color below. The suffix only keeps the overloaded
		/// operator names distinct as C# method names.
		/// </summary>
		public static void UnityEngine_Color_op_Implicit()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();

			// The conversion copies r, g, b, a into x, y, z, w, so Color(1, 0.5, 0, 1) becomes
			// Vector4(1, 0.5, 0, 1).
			var result = (UnityEngine.Vector4)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Vector4>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Color_op_Implicit_0()
		{
			// Here the operand is a Vector4 and the result a Color, so the invoker's type
			// arguments are swapped relative to the stub above.
			UnityEngine.Vector4 p1 = new UnityEngine.Vector4();

			var result = (UnityEngine.Color)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Vector4, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Color_op_Inequality()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			UnityEngine.Color p2 = new UnityEngine.Color();

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Multiply has three overloads kept apart by suffix: Color times Color here, Color times
		/// float in _0 and float times Color in _1. Each needs its own invoker type because the
		/// argument types or their order differ.
		/// </summary>
		public static void UnityEngine_Color_op_Multiply()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			UnityEngine.Color p2 = new UnityEngine.Color();

			// Color times Color multiplies component by component: (0.5, 1, 0.2, 1) * (0.4, 0.5,
			// 1, 1) gives (0.2, 0.5, 0.2, 1).
			var result = (p1 * p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Color_op_Multiply_0()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			System.Single p2 = default(System.Single);

			// Scaling by a float multiplies all four components, alpha included: (0.2, 0.4, 0.6,
			// 1) * 2 gives (0.4, 0.8, 1.2, 2), and values above 1 are kept.
			var result = (p1 * p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, System.Single, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Color_op_Multiply_1()
		{
			System.Single p1 = default(System.Single);
			UnityEngine.Color p2 = new UnityEngine.Color();

			var result = (p1 * p2);
			// The float comes first in both the expression and the type arguments, matching this
			// overload's operand order, which makes it a different closed type from the Color,
			// Single form.
			var invoker1 = new StaticFunctionInvoker<System.Single, UnityEngine.Color, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Color_op_Subtraction()
		{
			UnityEngine.Color p1 = new UnityEngine.Color();
			UnityEngine.Color p2 = new UnityEngine.Color();

			// Subtraction is per component and unclamped: (0.9, 0.5, 0.3, 1) - (0.4, 0.5, 0.5, 0)
			// gives (0.5, 0, -0.2, 1).
			var result = (p1 - p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Color, UnityEngine.Color, UnityEngine.Color>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// Component is the base of the component types above, and its stubs repeat the same
		/// Object-typed trio.
		/// </summary>
		public static void UnityEngine_Component_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Component_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_Component_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CompositeCollider2D_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CompositeCollider2D_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_CompositeCollider2D_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		/// <summary>
		/// ComputeShader derives from UnityEngine.Object but not from Component. Its stubs still
		/// bind to the same Object operators, since those are declared on Object itself.
		/// </summary>
		public static void UnityEngine_ComputeShader_op_Equality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			var result = (p1 == p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_ComputeShader_op_Implicit()
		{
			UnityEngine.Object p1 = null;

			// For a ComputeShader the bool conversion likewise reports whether the reference is
			// non-null and its native object still exists.
			var result = (System.Boolean)(p1);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1);
			invoker1.Invoke(null);
		}

		public static void UnityEngine_ComputeShader_op_Inequality()
		{
			UnityEngine.Object p1 = null;
			UnityEngine.Object p2 = null;

			// As in every Object inequality stub here, != is the negation of Unity's Object
			// equality, not a plain reference comparison.
			var result = (p1 != p2);
			var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			invoker1.Invoke(null, p1, p2);
			invoker1.Invoke(null);
		}
	}
}
