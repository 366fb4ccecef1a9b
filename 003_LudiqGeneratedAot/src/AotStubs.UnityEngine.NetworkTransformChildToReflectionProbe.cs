/*
 * Groups parameterless static methods, each of which touches one operator of a UnityEngine type in
 * two ways: it applies the C# operator directly to null or default operands, and it builds a
 * StaticFunctionInvoker closed over that operator's operand and result types and calls Invoke on
 * it twice. No method returns a value, reads back its own results or shares state with another, so
 * they can run in any order. What each one contributes is the set of operators and closed generic
 * types it names, not anything it computes. Class operands are typed as UnityEngine.Object because
 * Unity declares ==, != and the bool conversion on that base class, while struct operands keep
 * their own type.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	using UnityEngine;
	using Random = UnityEngine.Random;

	public partial class AotStubs {
		/// <summary>
		/// The named class does not appear in the body: both operands are plain UnityEngine.Object,
		/// so this references the base-class != that every Object subclass inherits.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformChild_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			// A bare comparison is not a legal C# statement, so the result has to be assigned even
			// though val2 is never read. With both sides null, Unity's != yields false.
			bool val2 = val0 != val1;
			// The type arguments list the two operand types first and the bool result last, in the
			// same order as the operator signature (Object, Object) -> bool.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// val0 and val1 follow a leading null in the same order as the invoker's first two
			// type arguments, so argument order must track type-argument order if either changes.
			methodInvoker.Invoke(null, val0, val1);
			// The second call passes only the leading null, which names the invoker's other call
			// shape as well. Its return value is discarded like the first.
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// This is the same base-class equality as the Object stub further down. For two null
		/// operands, Unity's == returns true.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformVisualizer_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			// Assigning to val2 is required for the line to compile. The value itself is unused.
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The bool conversion takes one operand, so this body has a single local instead of the
		/// two used by the comparison stubs.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformVisualizer_op_Implicit() {
			UnityEngine.Object val0 = null;
			// Written as an explicit cast, this still binds to Unity's implicit Object-to-bool
			// operator, because C# lets an explicit cast use a user-defined implicit conversion.
			// For null, val1 is false.
			bool val1 = (bool)val0;
			// Only one operand type precedes the bool result here, matching the single-parameter
			// conversion.
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// One operand follows the leading null, in contrast to two in the comparison bodies.
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Mirrors the equality body with != in its place. Two null operands give false.
		/// </summary>
		public static void UnityEngine_Networking_NetworkTransformVisualizer_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The operands stay typed as UnityEngine.Object even under the PlayerConnection name, so
		/// the same inherited == is named again.
		/// </summary>
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			// null == null is true under Unity's overload, as it is for plain reference equality.
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The same conversion as the other _op_Implicit bodies, with a null operand that converts
		/// to false.
		/// </summary>
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The != counterpart for the same name. The type arguments and call order match the
		/// equality body exactly.
		/// </summary>
		public static void UnityEngine_Networking_PlayerConnection_PlayerConnection_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// This names the operator on the base class itself, which is the declaration every
		/// UnityEngine.Object-typed comparison in this class resolves to.
		/// </summary>
		public static void UnityEngine_Object_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			// Unity's == treats a destroyed object as equal to null as well as a true null. Here
			// both sides are true nulls, so val2 is true.
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The base-class bool conversion returns false when the object is null or destroyed. With
		/// val0 null, val1 is false.
		/// </summary>
		public static void UnityEngine_Object_op_Implicit() {
			UnityEngine.Object val0 = null;
			// The cast resolves to UnityEngine.Object's own implicit operator, because the
			// declared type of val0 is Object.
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// For two null operands the inequality is false, the negation of the equality result
		/// above.
		/// </summary>
		public static void UnityEngine_Object_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The OcclusionArea name changes nothing in the body. It is the Object equality with two
		/// null operands and a bool result.
		/// </summary>
		public static void UnityEngine_OcclusionArea_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Converts a null Object to bool, giving false, and then names the one-operand invoker.
		/// </summary>
		public static void UnityEngine_OcclusionArea_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Same shape as the other inequality bodies, which is two Object operands and a discarded
		/// bool.
		/// </summary>
		public static void UnityEngine_OcclusionArea_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The operand type is Object, not OcclusionPortal, so this equality binds to the
		/// base-class operator.
		/// </summary>
		public static void UnityEngine_OcclusionPortal_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// A null operand makes the conversion false. The invoker's two Invoke calls follow in the
		/// same order as every other body.
		/// </summary>
		public static void UnityEngine_OcclusionPortal_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Returns nothing and keeps nothing; both the != result and the invoker results are
		/// discarded.
		/// </summary>
		public static void UnityEngine_OcclusionPortal_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// ParticleSystem operands are typed as Object, so the comparison binds to the inherited
		/// base operator with (Object, Object) -&gt; bool.
		/// </summary>
		public static void UnityEngine_ParticleSystem_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The same Object-to-bool conversion as the other Implicit bodies, false for the null
		/// val0.
		/// </summary>
		public static void UnityEngine_ParticleSystem_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The != counterpart for the ParticleSystem name, with two null operands giving false.
		/// </summary>
		public static void UnityEngine_ParticleSystem_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The renderer name shares the identical Object-typed equality body, and the result is
		/// true for two nulls.
		/// </summary>
		public static void UnityEngine_ParticleSystemRenderer_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// A null Object converts to false, and the invoker carries one operand type and the bool
		/// result.
		/// </summary>
		public static void UnityEngine_ParticleSystemRenderer_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Inequality with two nulls gives false. The invoker's type arguments are unchanged from
		/// the equality body.
		/// </summary>
		public static void UnityEngine_ParticleSystemRenderer_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The material name uses the Object base-class equality, and two null operands compare
		/// equal.
		/// </summary>
		public static void UnityEngine_PhysicMaterial_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The conversion reads only val0. Its false result is stored and then ignored.
		/// </summary>
		public static void UnityEngine_PhysicMaterial_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Two Object operands, a bool result and a leading null on each Invoke call, as in every
		/// comparison body.
		/// </summary>
		public static void UnityEngine_PhysicMaterial_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The same Object-typed equality. Nothing in the body depends on the 2D material type.
		/// </summary>
		public static void UnityEngine_PhysicsMaterial2D_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// A null operand converts to false before the one-operand invoker is built.
		/// </summary>
		public static void UnityEngine_PhysicsMaterial2D_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The != result for two nulls is false and is not read.
		/// </summary>
		public static void UnityEngine_PhysicsMaterial2D_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The body is identical to the base Object equality, and its result is true for the null
		/// pair.
		/// </summary>
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The conversion yields false for null, and the invoker names (Object) -&gt; bool.
		/// </summary>
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Inequality over two Object nulls. The first Invoke call passes them in the same order as
		/// the operator.
		/// </summary>
		public static void UnityEngine_PhysicsUpdateBehaviour2D_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The effector name adds no behaviour; this is the inherited equality with a bool result.
		/// </summary>
		public static void UnityEngine_PlatformEffector2D_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The bool conversion of a null Object gives false.
		/// </summary>
		public static void UnityEngine_PlatformEffector2D_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Two null operands make != false. The second Invoke call again passes only the leading
		/// null.
		/// </summary>
		public static void UnityEngine_PlatformEffector2D_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The director operands are typed as Object, so == binds to the base-class operator.
		/// </summary>
		public static void UnityEngine_Playables_PlayableDirector_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The single-operand conversion follows the same shape as the other Implicit bodies.
		/// </summary>
		public static void UnityEngine_Playables_PlayableDirector_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The != counterpart, with an unchanged type-argument list.
		/// </summary>
		public static void UnityEngine_Playables_PlayableDirector_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The equality for two nulls is true, then both Invoke call shapes are named.
		/// </summary>
		public static void UnityEngine_PointEffector2D_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The null operand converts to false. One type argument precedes bool.
		/// </summary>
		public static void UnityEngine_PointEffector2D_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Two null operands make the inequality false.
		/// </summary>
		public static void UnityEngine_PointEffector2D_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The collider operands are plain Object, which reuses the base equality.
		/// </summary>
		public static void UnityEngine_PolygonCollider2D_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The bool conversion of null yields false.
		/// </summary>
		public static void UnityEngine_PolygonCollider2D_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The Object-typed inequality, with its result discarded.
		/// </summary>
		public static void UnityEngine_PolygonCollider2D_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The Projector name keeps the same (Object, Object) -&gt; bool comparison body.
		/// </summary>
		public static void UnityEngine_Projector_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Converting the null val0 gives false.
		/// </summary>
		public static void UnityEngine_Projector_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The inequality of two nulls is false, and the invoker's results are ignored.
		/// </summary>
		public static void UnityEngine_Projector_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Unlike the other names, nothing here is tied to an instance type. The operands are still
		/// UnityEngine.Object, so this is the base equality again.
		/// </summary>
		public static void UnityEngine_QualitySettings_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The one-operand conversion, false for null.
		/// </summary>
		public static void UnityEngine_QualitySettings_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The != body is identical to the other Object inequality bodies.
		/// </summary>
		public static void UnityEngine_QualitySettings_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The first struct-typed body. The operands are Quaternion itself, and default(Quaternion)
		/// has all four components zero, which is not the identity rotation.
		/// </summary>
		public static void UnityEngine_Quaternion_op_Equality() {
			UnityEngine.Quaternion val0 = default(UnityEngine.Quaternion);
			UnityEngine.Quaternion val1 = default(UnityEngine.Quaternion);
			bool val2 = val0 == val1;
			// The type arguments switch from Object to Quaternion for both operands. The result is
			// still bool.
			StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Same zero-valued operands as the equality body, compared with Quaternion's own != rather
		/// than Object's.
		/// </summary>
		public static void UnityEngine_Quaternion_op_Inequality() {
			UnityEngine.Quaternion val0 = default(UnityEngine.Quaternion);
			UnityEngine.Quaternion val1 = default(UnityEngine.Quaternion);
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Multiplication returns a Quaternion, so the third type argument is Quaternion instead of
		/// bool.
		/// </summary>
		public static void UnityEngine_Quaternion_op_Multiply() {
			UnityEngine.Quaternion val0 = default(UnityEngine.Quaternion);
			UnityEngine.Quaternion val1 = default(UnityEngine.Quaternion);
			// Each component of a quaternion product is a sum of products of one component from
			// each side. With all-zero operands, val2 is all zeros too.
			UnityEngine.Quaternion val2 = val0 * val1;
			StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, UnityEngine.Quaternion> methodInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Quaternion, UnityEngine.Quaternion>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// This is the Quaternion-by-Vector3 overload, which rotates a point. The operand types
		/// differ, so the type arguments are (Quaternion, Vector3) -&gt; Vector3.
		/// </summary>
		public static void UnityEngine_Quaternion_op_Multiply_0() {
			UnityEngine.Quaternion val0 = default(UnityEngine.Quaternion);
			UnityEngine.Vector3 val1 = default(UnityEngine.Vector3);
			// Every term of the rotated result is scaled by a component of the point. With
			// default(Vector3) = (0, 0, 0), val2 is the zero vector whatever the rotation.
			UnityEngine.Vector3 val2 = val0 * val1;
			StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Vector3, UnityEngine.Vector3> methodInvoker = new StaticFunctionInvoker<UnityEngine.Quaternion, UnityEngine.Vector3, UnityEngine.Vector3>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// RaycastHit2D is a struct with its own bool conversion, so the operand keeps that type
		/// rather than Object.
		/// </summary>
		public static void UnityEngine_RaycastHit2D_op_Implicit() {
			UnityEngine.RaycastHit2D val0 = default(UnityEngine.RaycastHit2D);
			// The conversion reports whether the hit has a collider. default(RaycastHit2D) has
			// none, so val1 is false.
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.RaycastHit2D, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.RaycastHit2D, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// default(Rect) has x, y, width and height all 0. Unity's == compares those fields, so two
		/// defaults give true.
		/// </summary>
		public static void UnityEngine_Rect_op_Equality() {
			UnityEngine.Rect val0 = default(UnityEngine.Rect);
			UnityEngine.Rect val1 = default(UnityEngine.Rect);
			bool val2 = val0 == val1;
			// The type arguments use Rect for both operands and bool for the result, mirroring the
			// struct operator rather than Object's.
			StaticFunctionInvoker<UnityEngine.Rect, UnityEngine.Rect, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Rect, UnityEngine.Rect, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// For two identical default Rects, != is false, the negation of the equality body.
		/// </summary>
		public static void UnityEngine_Rect_op_Inequality() {
			UnityEngine.Rect val0 = default(UnityEngine.Rect);
			UnityEngine.Rect val1 = default(UnityEngine.Rect);
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Rect, UnityEngine.Rect, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Rect, UnityEngine.Rect, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// After the struct bodies this returns to Object typing: RectTransform operands are plain
		/// UnityEngine.Object and use the inherited ==.
		/// </summary>
		public static void UnityEngine_RectTransform_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// A null Object converts to false, as in every other Object-typed Implicit body.
		/// </summary>
		public static void UnityEngine_RectTransform_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The Object inequality over two nulls gives false.
		/// </summary>
		public static void UnityEngine_RectTransform_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The last name in the class still uses the base equality over two null UnityEngine.Object
		/// values, giving true.
		/// </summary>
		public static void UnityEngine_ReflectionProbe_op_Equality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 == val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// Converting the null val0 yields false, and the one-operand invoker follows.
		/// </summary>
		public static void UnityEngine_ReflectionProbe_op_Implicit() {
			UnityEngine.Object val0 = null;
			bool val1 = (bool)val0;
			StaticFunctionInvoker<UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0);
			methodInvoker.Invoke(null);
		}
		/// <summary>
		/// The final != body. Its type arguments and both Invoke calls match every other Object
		/// comparison in the class.
		/// </summary>
		public static void UnityEngine_ReflectionProbe_op_Inequality() {
			UnityEngine.Object val0 = null;
			UnityEngine.Object val1 = null;
			bool val2 = val0 != val1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> methodInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			methodInvoker.Invoke(null, val0, val1);
			methodInvoker.Invoke(null);
		}
	}
}
