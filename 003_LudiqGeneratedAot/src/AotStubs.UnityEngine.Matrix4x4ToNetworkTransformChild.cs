/*
 * Declares static stub methods, one per operator of a Unity type, that each evaluate the operator
 * once directly and then build a Ludiq.StaticFunctionInvoker closed over that operator's operand
 * and return types and call both of its Invoke overloads. The methods take no input, share no
 * state and need no call order; each one stands alone. The Matrix4x4 stubs use default-constructed
 * structs, while the stubs for Object-derived types all use null UnityEngine.Object references,
 * because the ==, != and bool conversion they exercise are declared on UnityEngine.Object. Naming
 * each operator and closed generic type in code lets an ahead-of-time compiler see those
 * instantiations.
 */
namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Exercises Matrix4x4 inequality on two default matrices, then references the invoker
		/// closed as (Matrix4x4, Matrix4x4) -&gt; bool, which mirrors the operator's signature.
		/// </summary>
		public static void UnityEngine_Matrix4x4_op_Inequality()
		{
			UnityEngine.Matrix4x4 unityEngineMatrix4x4;
			// A parameterless new on a struct sets every one of the sixteen elements to zero, so
			// both operands are the same zero matrix and the comparison below evaluates to false.
			unityEngineMatrix4x4 = new UnityEngine.Matrix4x4();
			UnityEngine.Matrix4x4 unityEngineMatrix4x42;
			unityEngineMatrix4x42 = new UnityEngine.Matrix4x4();
			// Calling the operator directly puts op_Inequality itself in the code, next to the
			// generic invoker type that describes it.
			bool opInequality = unityEngineMatrix4x4 != unityEngineMatrix4x42;
			// The type arguments list the two operand types first and the return type last; the
			// constructor receives null here.
			Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Matrix4x4,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Matrix4x4,bool>(null);
			// The first argument is the target, null because the operator is static, followed by
			// both operands in declaration order.
			staticFunctionInvoker.Invoke(null, unityEngineMatrix4x4, unityEngineMatrix4x42);
			// This call uses the overload that takes only a target, so that overload of the same
			// closed invoker type is referenced too.
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Stub for the matrix-by-matrix product; its invoker is closed over three Matrix4x4 types,
		/// two operands and the result.
		/// </summary>
		public static void UnityEngine_Matrix4x4_op_Multiply()
		{
			UnityEngine.Matrix4x4 unityEngineMatrix4x4;
			unityEngineMatrix4x4 = new UnityEngine.Matrix4x4();
			UnityEngine.Matrix4x4 unityEngineMatrix4x42;
			unityEngineMatrix4x42 = new UnityEngine.Matrix4x4();
			// Each element of the product is a row of the left matrix dotted with a column of the
			// right one; with both inputs all zero every element of the result is zero. Operand
			// order matters for matrix products in general, which is why the invoker's type
			// arguments keep left before right.
			UnityEngine.Matrix4x4 opMultiply = unityEngineMatrix4x4 * unityEngineMatrix4x42;
			Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Matrix4x4,UnityEngine.Matrix4x4> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Matrix4x4,UnityEngine.Matrix4x4>(null);
			// Operands go in the same left-then-right order as in the direct call above.
			staticFunctionInvoker.Invoke(null, unityEngineMatrix4x4, unityEngineMatrix4x42);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The _0 suffix separates this second op_Multiply overload, matrix times Vector4, from the
		/// matrix-by-matrix stub, since both share the operator name.
		/// </summary>
		public static void UnityEngine_Matrix4x4_op_Multiply_0()
		{
			UnityEngine.Matrix4x4 unityEngineMatrix4x4;
			unityEngineMatrix4x4 = new UnityEngine.Matrix4x4();
			UnityEngine.Vector4 unityEngineVector4;
			// Like the matrix, a default Vector4 has all four components zero.
			unityEngineVector4 = new UnityEngine.Vector4();
			// Each output component is one matrix row dotted with the vector, so a zero matrix
			// times (0,0,0,0) gives (0,0,0,0).
			UnityEngine.Vector4 opMultiply = unityEngineMatrix4x4 * unityEngineVector4;
			// Unlike the stub above, the second and result type arguments are Vector4, matching
			// this overload's signature rather than the matrix product's.
			Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Vector4,UnityEngine.Vector4> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Matrix4x4,UnityEngine.Vector4,UnityEngine.Vector4>(null);
			staticFunctionInvoker.Invoke(null, unityEngineMatrix4x4, unityEngineVector4);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Mesh is the == declared on UnityEngine.Object, so both locals and the
		/// invoker are typed as Object rather than Mesh.
		/// </summary>
		public static void UnityEngine_Mesh_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			// A null literal is enough because UnityEngine.Object is a reference type; no Unity
			// object has to be created for the stub.
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Unity's Object equality treats two null references as equal, so this evaluates to
			// true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			// The shape (Object, Object) -> bool is the same for every equality and inequality
			// stub in this class, whatever type the method name mentions.
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Stub for the conversion from UnityEngine.Object to bool, reached through Mesh.
		/// </summary>
		public static void UnityEngine_Mesh_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// The cast syntax calls the implicit bool operator, which is true only for a reference
			// to an existing object, so null yields false.
			bool implicit2 = (bool)unityEngineObject;
			// Only two type arguments here: the single operand and the bool result.
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			// After the null static target comes the one operand being converted.
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Inequality is the negation of Unity's equality, so comparing two nulls gives false.
		/// </summary>
		public static void UnityEngine_Mesh_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Same null operands as the equality stub, producing the opposite result.
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MeshCollider reaches ==, != and bool through UnityEngine.Object, so its three stubs
		/// repeat the Object-typed pattern used for Mesh.
		/// </summary>
		public static void UnityEngine_MeshCollider_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both references are null, so the comparison is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion stub for MeshCollider, typed on the Object operand that declares the
		/// operator.
		/// </summary>
		public static void UnityEngine_MeshCollider_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// A null reference converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for MeshCollider; with two nulls the direct call returns false.
		/// </summary>
		public static void UnityEngine_MeshCollider_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// The operator here is != but the invoker type is identical to the equality stub's,
			// since both take two Objects and return bool.
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MeshFilter stubs start here; all three use the inherited UnityEngine.Object operators
		/// with null operands.
		/// </summary>
		public static void UnityEngine_MeshFilter_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two null references compare equal under Unity's Object equality.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for MeshFilter; only the one-operand invoker shape (Object) -&gt; bool
		/// is needed.
		/// </summary>
		public static void UnityEngine_MeshFilter_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// A null operand makes the conversion false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for MeshFilter; two nulls make the result false.
		/// </summary>
		public static void UnityEngine_MeshFilter_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// The direct call evaluates to false for the two null operands.
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer equality, again typed on UnityEngine.Object because that is where the
		/// operator is declared.
		/// </summary>
		public static void UnityEngine_MeshRenderer_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Evaluates to true with both references null.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for MeshRenderer through the Object operator.
		/// </summary>
		public static void UnityEngine_MeshRenderer_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Converting a null reference gives false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MeshRenderer inequality, using the same two-Object invoker shape as its equality stub.
		/// </summary>
		public static void UnityEngine_MeshRenderer_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// False, since the two null operands are equal.
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MonoBehaviour stubs follow the same three-method pattern; the operators still belong to
		/// UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_MonoBehaviour_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both operands null, so equality is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion stub for MonoBehaviour, with the operand typed as UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_MonoBehaviour_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// The null reference converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Inequality stub for MonoBehaviour; two nulls give false.
		/// </summary>
		public static void UnityEngine_MonoBehaviour_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Direct evaluation mirrors the invoker call that follows, with the same two null
			// operands in the same order.
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Equality stub for Motion, using the inherited UnityEngine.Object operator.
		/// </summary>
		public static void UnityEngine_Motion_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two null references compare equal, so the result is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for Motion; the invoker takes one Object and returns bool.
		/// </summary>
		public static void UnityEngine_Motion_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Motion inequality with two null operands, which evaluates to false.
		/// </summary>
		public static void UnityEngine_Motion_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MovieTexture stubs repeat the Object-typed pattern; no MovieTexture value appears in any
		/// of them.
		/// </summary>
		public static void UnityEngine_MovieTexture_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Equality of the two null references is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for MovieTexture, declared on and typed as UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_MovieTexture_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// The null operand gives false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// MovieTexture inequality; two nulls yield false.
		/// </summary>
		public static void UnityEngine_MovieTexture_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// The UnityEngine.Networking stubs from here on keep the same three operators per type,
		/// all typed on UnityEngine.Object with null operands.
		/// </summary>
		public static void UnityEngine_Networking_NetworkAnimator_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both references null, so equality is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion stub for NetworkAnimator.
		/// </summary>
		public static void UnityEngine_Networking_NetworkAnimator_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkAnimator inequality; the direct call evaluates to false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkAnimator_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkBehaviour equality, using the two-Object invoker shape shared by every equality
		/// stub here.
		/// </summary>
		public static void UnityEngine_Networking_NetworkBehaviour_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two null operands compare equal.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkBehaviour; one Object in, bool out.
		/// </summary>
		public static void UnityEngine_Networking_NetworkBehaviour_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// False for a null reference.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkBehaviour inequality; two nulls give false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkBehaviour_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkDiscovery stubs, same pattern: equality, bool conversion and inequality on
		/// UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Networking_NetworkDiscovery_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both references null, so the result is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkDiscovery.
		/// </summary>
		public static void UnityEngine_Networking_NetworkDiscovery_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// A null operand converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkDiscovery inequality; false for two null operands.
		/// </summary>
		public static void UnityEngine_Networking_NetworkDiscovery_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkIdentity equality, typed on UnityEngine.Object where the operator lives.
		/// </summary>
		public static void UnityEngine_Networking_NetworkIdentity_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two nulls compare equal.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkIdentity.
		/// </summary>
		public static void UnityEngine_Networking_NetworkIdentity_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null gives false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkIdentity inequality; result false for the null pair.
		/// </summary>
		public static void UnityEngine_Networking_NetworkIdentity_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkLobbyManager stubs follow the same equality, conversion and inequality pattern.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyManager_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// True, since both references are null.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkLobbyManager via the Object operator.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyManager_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkLobbyManager inequality; two nulls give false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyManager_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkLobbyPlayer equality, with both parameters typed as UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyPlayer_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Evaluates to true for the two null references.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkLobbyPlayer.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyPlayer_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// The null reference converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkLobbyPlayer inequality; false for two null operands.
		/// </summary>
		public static void UnityEngine_Networking_NetworkLobbyPlayer_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkManager equality using the inherited Object operator.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManager_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two null references compare equal.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkManager; one Object operand, bool result.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManager_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null gives false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkManager inequality; the null pair yields false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManager_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkManagerHUD stubs, same three-operator pattern on UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManagerHUD_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// True for two nulls.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkManagerHUD.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManagerHUD_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkManagerHUD inequality; false for two null operands.
		/// </summary>
		public static void UnityEngine_Networking_NetworkManagerHUD_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkMigrationManager equality, typed on UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Networking_NetworkMigrationManager_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both references null, so equality is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkMigrationManager.
		/// </summary>
		public static void UnityEngine_Networking_NetworkMigrationManager_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// A null operand gives false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkMigrationManager inequality; two nulls give false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkMigrationManager_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkProximityChecker equality with the shared two-Object invoker shape.
		/// </summary>
		public static void UnityEngine_Networking_NetworkProximityChecker_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// True, as both references are null.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkProximityChecker.
		/// </summary>
		public static void UnityEngine_Networking_NetworkProximityChecker_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkProximityChecker inequality; false for the null pair.
		/// </summary>
		public static void UnityEngine_Networking_NetworkProximityChecker_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkStartPosition stubs, again equality, conversion and inequality on
		/// UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Networking_NetworkStartPosition_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Two nulls compare equal.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkStartPosition.
		/// </summary>
		public static void UnityEngine_Networking_NetworkStartPosition_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// The null reference yields false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkStartPosition inequality; false for two null operands.
		/// </summary>
		public static void UnityEngine_Networking_NetworkStartPosition_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkTransform equality through the inherited Object operator.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransform_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// True for two null references.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for NetworkTransform; one Object in, bool out.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransform_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// Null converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkTransform inequality; the null pair gives false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransform_op_Inequality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			bool opInequality = unityEngineObject != unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// NetworkTransformChild equality, typed on UnityEngine.Object like every other Object stub
		/// here.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformChild_op_Equality()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			UnityEngine.Object unityEngineObject2;
			unityEngineObject2 = null;
			// Both references null, so the result is true.
			bool opEquality = unityEngineObject == unityEngineObject2;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			staticFunctionInvoker.Invoke(null, unityEngineObject, unityEngineObject2);
			staticFunctionInvoker.Invoke(null);
		}

		/// <summary>
		/// Bool conversion for NetworkTransformChild; unlike the other types, no inequality stub
		/// for it follows in this class.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformChild_op_Implicit()
		{
			UnityEngine.Object unityEngineObject;
			unityEngineObject = null;
			// A null operand converts to false.
			bool implicit2 = (bool)unityEngineObject;
			Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool> staticFunctionInvoker = new Ludiq.StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			// Null static target and the single operand, matching the (Object) -> bool invoker
			// shape.
			staticFunctionInvoker.Invoke(null, unityEngineObject);
			// The target-only overload call closes out this stub, as in every other method of the
			// class.
			staticFunctionInvoker.Invoke(null);
		}
	}
}
