/*
 * Each static method names one UnityEngine operator with concrete types. It evaluates the operator
 * once on null or default operands, builds a StaticFunctionInvoker closed over that operator's
 * parameter and bool result types, and calls two InvokerBase.Invoke overloads on it. The methods
 * share no fields and need no call order, since each works only with its own locals. For every
 * UnityEngine.Object subclass named in a method, the operands and type arguments are
 * UnityEngine.Object, because the ==, != and bool conversion used are declared on that base class.
 * Scene, a struct, is the only case that uses its own operators.
 */
using System;
using System.Reflection;
using Ludiq;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The == referenced here takes two UnityEngine.Object operands and returns bool, so the
		/// invoker below is closed over exactly those three types. Both operands are null
		/// references, and UnityEngine.Object's == treats two nulls as equal, so value comes out
		/// true.
		/// </summary>
		public static void UnityEngine_RelativeJoint2D_op_Equality()
		{
			// This is typed as UnityEngine.Object, not RelativeJoint2D, because the operator being
			// named is declared on the base class, and the invoker's first type argument must
			// match it.
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			// The constructor is given a null MethodInfo rather than the reflected operator. What
			// this line pins down is the closed type StaticFunctionInvoker<UnityEngine.Object,
			// UnityEngine.Object, bool>, and ahead-of-time compilation needs a concrete use of
			// that type to produce code for it.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// The bool conversion has one operand. So this invoker takes two type arguments, parameter
		/// and result, instead of three, and its first Invoke call passes a single operand after
		/// the null target.
		/// </summary>
		public static void UnityEngine_RelativeJoint2D_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			// The explicit cast runs UnityEngine.Object's implicit operator bool. For a null
			// reference that operator yields false, so value is false here.
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// This mirrors the equality stub with != instead. Two null operands are equal under
		/// UnityEngine.Object's rules, so value here is false: null != null gives false.
		/// </summary>
		public static void UnityEngine_RelativeJoint2D_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			// The Invoke calls that follow are made through an InvokerBase cast, so they bind to
			// that base class's overloads. The first passes a null target and then a and b, which
			// fits an operator with no instance. The second passes only the target.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// This stub has the same shape as the RelativeJoint2D stubs. Renderer appears only in the
		/// method name, while the operand types and invoker type arguments stay UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Renderer_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			// The (UnityEngine.Object) cast on a matches its declared type, so overload resolution
			// picks UnityEngine.Object's ==. That is the same operator used by every equality stub
			// in this class except Scene's.
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// This is the same conversion as every other op_Implicit stub here. Only the method name
		/// separates it, so the body would need no change if another UnityEngine.Object subclass
		/// were added.
		/// </summary>
		public static void UnityEngine_Renderer_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// A null-versus-null comparison gives false here. A reference to an object Unity has
		/// destroyed would also compare as equal to null under this operator, though this stub
		/// never builds one.
		/// </summary>
		public static void UnityEngine_Renderer_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// The method name joins the namespace and type with underscores, then op_Equality, the CLR
		/// metadata name for a user-defined == operator. That gives each type a distinct method
		/// name inside one partial class.
		/// </summary>
		public static void UnityEngine_Rendering_GraphicsSettings_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			// The locals' declared type and the invoker's explicit type arguments must be changed
			// together. Otherwise the closed generic type named below would no longer match the
			// operator's signature.
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// op_Implicit is the CLR metadata name for an implicit conversion operator. Here it is
		/// UnityEngine.Object's conversion to bool, which gives false for this null operand.
		/// </summary>
		public static void UnityEngine_Rendering_GraphicsSettings_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// op_Inequality is the metadata name for !=. As in the other inequality stubs, its result
		/// is the opposite of == on the same null operands.
		/// </summary>
		public static void UnityEngine_Rendering_GraphicsSettings_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SortingGroup sits in a nested namespace, so Rendering appears between UnityEngine and
		/// the type in the method name. The operand types are still the base UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Rendering_SortingGroup_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// The single-operand invoker closed over UnityEngine.Object and bool is the same type in
		/// every op_Implicit stub. Naming it again per class keeps each method complete on its own.
		/// </summary>
		public static void UnityEngine_Rendering_SortingGroup_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Rendering_SortingGroup_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Compared through UnityEngine.Object like the rest, so this stub does not depend on any
		/// member RenderSettings adds. Two null operands give true.
		/// </summary>
		public static void UnityEngine_RenderSettings_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// A null operand passes through the bool conversion to false. The boxed argument given to
		/// Invoke is the same null reference, because a reference-type cast to object performs no
		/// boxing.
		/// </summary>
		public static void UnityEngine_RenderSettings_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_RenderSettings_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// RenderTexture follows the three-stub pattern: equality, bool conversion and inequality,
		/// all declared on UnityEngine.Object with the same operand types.
		/// </summary>
		public static void UnityEngine_RenderTexture_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_RenderTexture_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Null compared with null by != gives false. Swapping a and b would give the same result,
		/// since the operator receives both as plain UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_RenderTexture_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Rigidbody and Rigidbody2D each get their own stubs, but their bodies are identical. The
		/// resolved operator and the invoker type arguments do not depend on the physics type
		/// named.
		/// </summary>
		public static void UnityEngine_Rigidbody_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// The three-argument invoker from the equality stubs would not fit here. The bool
		/// conversion takes one parameter, so the invoker is closed over two type arguments only.
		/// </summary>
		public static void UnityEngine_Rigidbody_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Rigidbody_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Rigidbody2D_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Rigidbody2D's conversion stub evaluates (bool)null to false, then hands the same null
		/// operand to the single-operand Invoke overload.
		/// </summary>
		public static void UnityEngine_Rigidbody2D_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Rigidbody2D_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// RuntimeAnimatorController is handled like the component types before it. Its equality
		/// goes through the UnityEngine.Object operator on two nulls and yields true.
		/// </summary>
		public static void UnityEngine_RuntimeAnimatorController_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_RuntimeAnimatorController_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Two nulls again compare as equal, so != gives false. The invoker's type arguments list
		/// both operands before the bool result.
		/// </summary>
		public static void UnityEngine_RuntimeAnimatorController_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Scene is a struct, so its operands start as default(Scene) rather than null. The type
		/// arguments are Scene itself, because the == used here is Scene's own operator, not
		/// UnityEngine.Object's.
		/// </summary>
		public static void UnityEngine_SceneManagement_Scene_op_Equality()
		{
			UnityEngine.SceneManagement.Scene a = default(UnityEngine.SceneManagement.Scene);
			UnityEngine.SceneManagement.Scene b = default(UnityEngine.SceneManagement.Scene);
			// Both operands are identical copies of the default Scene value, compared by Scene's
			// own == rather than by reference.
			bool value = a == b;
			// Casting a and b to object boxes each Scene into a new heap copy. Whatever Invoke
			// does with those arguments cannot change the locals a and b.
			StaticFunctionInvoker<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene, bool> stat = new StaticFunctionInvoker<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Scene has an inequality stub but no bool conversion stub in this class; only the two
		/// comparison operators are named for it.
		/// </summary>
		public static void UnityEngine_SceneManagement_Scene_op_Inequality()
		{
			UnityEngine.SceneManagement.Scene a = default(UnityEngine.SceneManagement.Scene);
			UnityEngine.SceneManagement.Scene b = default(UnityEngine.SceneManagement.Scene);
			// Scene's != runs on the same two default values as the equality stub, so it sees
			// identical operands.
			bool value = a != b;
			StaticFunctionInvoker<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene, bool> stat = new StaticFunctionInvoker<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.Scene, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// ScriptableObject is not a component, but its operators are still UnityEngine.Object's,
		/// so it gets the same three stubs and the same generic types.
		/// </summary>
		public static void UnityEngine_ScriptableObject_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_ScriptableObject_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_ScriptableObject_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			// Inequality on two null operands is false. The stub names UnityEngine.Object's != for
			// ScriptableObject in the same form as the component types.
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Shader's equality stub compares two null references and gets true, with the invoker
		/// closed over the base-class operand types.
		/// </summary>
		public static void UnityEngine_Shader_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Shader_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Shader_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// ShaderVariantCollection follows Shader in name order and has the same bodies. Only the
		/// method names differ between the two groups.
		/// </summary>
		public static void UnityEngine_ShaderVariantCollection_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_ShaderVariantCollection_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_ShaderVariantCollection_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SkinnedMeshRenderer gets its own stubs even though Renderer's bodies are identical. Each
		/// class named here has a separately named method for every operator it covers.
		/// </summary>
		public static void UnityEngine_SkinnedMeshRenderer_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SkinnedMeshRenderer_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SkinnedMeshRenderer_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// The Skybox equality trace: null == null under UnityEngine.Object's operator gives true,
		/// and value holds that result.
		/// </summary>
		public static void UnityEngine_Skybox_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Skybox_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_Skybox_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SliderJoint2D's three stubs match the RelativeJoint2D stubs at the top of the class,
		/// body for body.
		/// </summary>
		public static void UnityEngine_SliderJoint2D_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SliderJoint2D_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SliderJoint2D_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SparseTexture is handled as a UnityEngine.Object like RenderTexture, with no
		/// texture-specific types in its operands or invoker.
		/// </summary>
		public static void UnityEngine_SparseTexture_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SparseTexture_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SparseTexture_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// TrackedPoseDriver's namespace segment SpatialTracking appears in the method name the
		/// same way Rendering does for GraphicsSettings and SortingGroup.
		/// </summary>
		public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SphereCollider compares through the base-class == on two nulls, giving true.
		/// </summary>
		public static void UnityEngine_SphereCollider_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SphereCollider_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SphereCollider_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SpringJoint and SpringJoint2D each get a full set of equality, bool conversion and
		/// inequality stubs, like the other joint types here.
		/// </summary>
		public static void UnityEngine_SpringJoint_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpringJoint_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpringJoint_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// SpringJoint2D's equality stub gives true for two null operands, like every
		/// UnityEngine.Object equality stub in this class.
		/// </summary>
		public static void UnityEngine_SpringJoint2D_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpringJoint2D_op_Implicit()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			bool value = (bool)a;
			StaticFunctionInvoker<UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a);
			((InvokerBase)stat).Invoke((object)null);
		}
		public static void UnityEngine_SpringJoint2D_op_Inequality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a != b;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
		/// <summary>
		/// Sprite's equality stub is the last method in the class. No bool conversion or inequality
		/// stub for Sprite appears in this part.
		/// </summary>
		public static void UnityEngine_Sprite_op_Equality()
		{
			UnityEngine.Object a = (UnityEngine.Object)null;
			UnityEngine.Object b = (UnityEngine.Object)null;
			bool value = (UnityEngine.Object)a == b;
			// The same closed three-argument invoker type appears in every UnityEngine.Object
			// equality and inequality stub, and this is the final instance in the class.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> stat = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)stat).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)stat).Invoke((object)null);
		}
	}
}
