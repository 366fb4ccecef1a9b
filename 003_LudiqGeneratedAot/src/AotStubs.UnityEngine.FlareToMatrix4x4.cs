/*
 * Pairs a list of UnityEngine members with closed generic invoker types. The members are the
 * equality, inequality and bool-conversion operators reached through UnityEngine.Object for a
 * series of Unity types, GameObject.activeSelf and SetActive, LayerMask's two int conversions, and
 * Matrix4x4 equality. Each method assigns its operands null or default and performs the operation
 * as ordinary C#. It then builds a StaticFunctionInvoker, InstanceActionInvoker or
 * InstancePropertyAccessor from a null MethodInfo or PropertyInfo and calls it. Invoker type
 * arguments give the target type first where there is one, then the parameter types, then any
 * result type. All the methods are static, take no parameters, return nothing and share no fields,
 * so they impose no call order on each other.
 */
using System.Reflection;

namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Both operands are declared as UnityEngine.Object rather than Flare. The == operator for
        /// Unity objects is a static operator declared on UnityEngine.Object and inherited by
        /// Flare, so only the method name and the invoker's local name mention Flare. The same set
        /// of three methods (==, implicit bool and !=) repeats for each Unity object type through
        /// Material.
        /// </summary>
        public static void UnityEngine_Flare_op_Equality()
        {
            // C# lets a local be read only after it is definitely assigned, so each operand is
            // declared and then given null before the comparison reads it.
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Binds to UnityEngine.Object's overloaded ==, not plain reference equality. Traced
            // with both operands null: Unity's operator treats two nulls as equal, so result is
            // true.
            bool result = left == right;
            // The type arguments follow the operator's shape: two Object parameters, then the bool
            // result. Casting null to MethodInfo selects the constructor that takes a MethodInfo.
            // The two Invoke calls after it go through InvokerBase. The first passes null followed
            // by both operands upcast to object, and the second passes null alone.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Flare_op_Equality__UnityEngine_Flare__UnityEngine_Flare__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Equality__UnityEngine_Flare__UnityEngine_Flare__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Equality__UnityEngine_Flare__UnityEngine_Flare__).Invoke((object)null);
        }

        /// <summary>
        /// Unity objects convert to bool through an implicit operator declared on
        /// UnityEngine.Object. The operand is therefore typed as the base class, and the invoker's
        /// single parameter type matches it.
        /// </summary>
        public static void UnityEngine_Flare_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // The explicit cast syntax invokes the implicit operator. Traced with a null operand:
            // the conversion reports whether the object exists, and a null reference does not, so
            // result is false.
            bool result = (bool)operand;
            // StaticFunctionInvoker<Object, bool> models a one-argument function that returns
            // bool. Its Invoke calls pass null plus the operand, then null on its own.
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Flare_op_Implicit__UnityEngine_Flare__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Implicit__UnityEngine_Flare__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Implicit__UnityEngine_Flare__).Invoke((object)null);
        }

        /// <summary>
        /// Same layout as the Flare equality method, with != in place of ==.
        /// </summary>
        public static void UnityEngine_Flare_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Unity's != is the negation of its ==. With both operands null, result is therefore
            // false, the opposite of the equality trace.
            bool result = left != right;
            // Has the same generic shape as the equality invoker, <Object, Object, bool>; only the
            // local's name tells which operator it refers to.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Flare_op_Inequality__UnityEngine_Flare__UnityEngine_Flare__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Inequality__UnityEngine_Flare__UnityEngine_Flare__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Flare_op_Inequality__UnityEngine_Flare__UnityEngine_Flare__).Invoke((object)null);
        }

        /// <summary>
        /// FlareLayer equality repeats the Flare pattern. Because the operator lives on
        /// UnityEngine.Object, the operands and invoker are typed exactly as in the Flare methods
        /// and differ only in identifiers.
        /// </summary>
        public static void UnityEngine_FlareLayer_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // With null on both sides, the Object overload again yields true.
            bool result = left == right;
            // Invoke receives left before right, matching the order of the invoker's two Object
            // type arguments.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_FlareLayer_op_Equality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Equality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Equality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__).Invoke((object)null);
        }

        /// <summary>
        /// FlareLayer's bool conversion also binds to the base-class operator, so the body matches
        /// the Flare version except for the type name inside identifiers.
        /// </summary>
        public static void UnityEngine_FlareLayer_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // A null operand converts to false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_FlareLayer_op_Implicit__UnityEngine_FlareLayer__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Implicit__UnityEngine_FlareLayer__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Implicit__UnityEngine_FlareLayer__).Invoke((object)null);
        }

        /// <summary>
        /// The != counterpart of the FlareLayer equality method, typed on UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_FlareLayer_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Two nulls are not unequal under Unity's operator, so this evaluates to false.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_FlareLayer_op_Inequality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Inequality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_FlareLayer_op_Inequality__UnityEngine_FlareLayer__UnityEngine_FlareLayer__).Invoke((object)null);
        }

        /// <summary>
        /// Font equality. Because the operands are declared as Object, C# resolves == from Object's
        /// operators regardless of Font.
        /// </summary>
        public static void UnityEngine_Font_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Evaluates to true for the two null operands.
            bool result = left == right;
            // The generic arguments stay <Object, Object, bool>, as in every equality method typed
            // on the base class. Only the Matrix4x4 equality method at the end uses a different
            // operand type.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Font_op_Equality__UnityEngine_Font__UnityEngine_Font__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Equality__UnityEngine_Font__UnityEngine_Font__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Equality__UnityEngine_Font__UnityEngine_Font__).Invoke((object)null);
        }

        /// <summary>
        /// Font's truth test casts to bool through the inherited implicit operator; the result is
        /// false for the null operand assigned below.
        /// </summary>
        public static void UnityEngine_Font_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // The null operand gives false.
            bool result = (bool)operand;
            // A one-parameter static function invoker. The follow-up Invoke calls give it null
            // with the operand, then null alone.
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Font_op_Implicit__UnityEngine_Font__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Implicit__UnityEngine_Font__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Implicit__UnityEngine_Font__).Invoke((object)null);
        }

        /// <summary>
        /// Font inequality; it differs from the Font equality method only in the operator and the
        /// identifier names.
        /// </summary>
        public static void UnityEngine_Font_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Both sides are null, giving false.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Font_op_Inequality__UnityEngine_Font__UnityEngine_Font__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Inequality__UnityEngine_Font__UnityEngine_Font__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Font_op_Inequality__UnityEngine_Font__UnityEngine_Font__).Invoke((object)null);
        }

        /// <summary>
        /// FrictionJoint2D equality. Because the operands are declared as Object, the Object
        /// operator runs. A FrictionJoint2D reference could be assigned to these locals without a
        /// cast, since it derives from UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_FrictionJoint2D_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for two nulls, matching the other equality methods.
            bool result = left == right;
            // The two Invoke calls pass different argument counts (null plus two operands, then
            // null alone), so both call forms are made on the same invoker instance.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_FrictionJoint2D_op_Equality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Equality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Equality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// FrictionJoint2D bool conversion, typed on the base class like the others.
        /// </summary>
        public static void UnityEngine_FrictionJoint2D_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Cast syntax here still calls the implicit operator; for null the outcome is false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_FrictionJoint2D_op_Implicit__UnityEngine_FrictionJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Implicit__UnityEngine_FrictionJoint2D__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Implicit__UnityEngine_FrictionJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// FrictionJoint2D inequality, built like the other != methods.
        /// </summary>
        public static void UnityEngine_FrictionJoint2D_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Evaluates to false for the null pair.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_FrictionJoint2D_op_Inequality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Inequality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_FrictionJoint2D_op_Inequality__UnityEngine_FrictionJoint2D__UnityEngine_FrictionJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// Unlike the operator methods, this one reads an instance property declared on GameObject
        /// itself. The local and the accessor's first type argument are therefore GameObject rather
        /// than UnityEngine.Object, and the second type argument is the property's bool type.
        /// </summary>
        public static void UnityEngine_GameObject_activeSelf()
        {
            // The target is assigned null before the property read, the same declare-then-assign
            // order used for the operands in the other methods.
            global::UnityEngine.GameObject target;
            target = null;
            // A property getter with no arguments; the only input is the target reference.
            bool result = target.activeSelf;
            // Casting null to PropertyInfo selects the accessor's PropertyInfo constructor,
            // parallel to the MethodInfo casts used for operators and methods.
            InstancePropertyAccessor<global::UnityEngine.GameObject, bool> invoker_instance_UnityEngine_GameObject_activeSelf__UnityEngine_GameObject = new InstancePropertyAccessor<global::UnityEngine.GameObject, bool>((PropertyInfo)null);
            // GetValue takes only a target object, passed here as null. It is called once, whereas
            // the invokers in the other methods are each called twice.
            invoker_instance_UnityEngine_GameObject_activeSelf__UnityEngine_GameObject.GetValue((object)null);
        }

        /// <summary>
        /// GameObject equality goes through the same UnityEngine.Object operator as the component
        /// types. It is typed on Object, even though the neighbouring activeSelf and SetActive
        /// methods use GameObject directly.
        /// </summary>
        public static void UnityEngine_GameObject_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True when both are null.
            bool result = left == right;
            // Same <Object, Object, bool> shape; the identifier spells out the operator's
            // parameter types after the member name.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GameObject_op_Equality__UnityEngine_GameObject__UnityEngine_GameObject__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Equality__UnityEngine_GameObject__UnityEngine_GameObject__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Equality__UnityEngine_GameObject__UnityEngine_GameObject__).Invoke((object)null);
        }

        /// <summary>
        /// GameObject's implicit bool conversion, also inherited from UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_GameObject_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for a null GameObject reference.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_GameObject_op_Implicit__UnityEngine_GameObject__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Implicit__UnityEngine_GameObject__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Implicit__UnityEngine_GameObject__).Invoke((object)null);
        }

        /// <summary>
        /// GameObject inequality, typed on UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_GameObject_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False when both sides are null.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GameObject_op_Inequality__UnityEngine_GameObject__UnityEngine_GameObject__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Inequality__UnityEngine_GameObject__UnityEngine_GameObject__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GameObject_op_Inequality__UnityEngine_GameObject__UnityEngine_GameObject__).Invoke((object)null);
        }

        /// <summary>
        /// Calls GameObject.SetActive, an instance method with one bool parameter and no return
        /// value. The invoker is therefore an action invoker whose type arguments are the target
        /// type followed by the parameter type, with no result type.
        /// </summary>
        public static void UnityEngine_GameObject_SetActive()
        {
            global::UnityEngine.GameObject target;
            target = null;
            bool value;
            // value gets false so it is definitely assigned before it is passed to SetActive and,
            // later, boxed for Invoke.
            value = false;
            target.SetActive(value);
            // The first Invoke passes null as the target and the bool boxed to object; the second
            // passes null alone. As with the operators, the MethodInfo cast fixes which
            // constructor is bound.
            InstanceActionInvoker<global::UnityEngine.GameObject, bool> invoker_instance_UnityEngine_GameObject_SetActive__UnityEngine_GameObject__System_Boolean_ = new InstanceActionInvoker<global::UnityEngine.GameObject, bool>((MethodInfo)null);
            ((InvokerBase)invoker_instance_UnityEngine_GameObject_SetActive__UnityEngine_GameObject__System_Boolean_).Invoke((object)null, (object)value);
            ((InvokerBase)invoker_instance_UnityEngine_GameObject_SetActive__UnityEngine_GameObject__System_Boolean_).Invoke((object)null);
        }

        /// <summary>
        /// GUIElement equality, typed on UnityEngine.Object like the other Unity object types.
        /// </summary>
        public static void UnityEngine_GUIElement_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // The result is true for the null pair.
            bool result = left == right;
            // Invoker shape is unchanged from Flare's; both operands are reference types, so the
            // (object) casts in the Invoke call are upcasts and create no boxes.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUIElement_op_Equality__UnityEngine_GUIElement__UnityEngine_GUIElement__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Equality__UnityEngine_GUIElement__UnityEngine_GUIElement__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Equality__UnityEngine_GUIElement__UnityEngine_GUIElement__).Invoke((object)null);
        }

        /// <summary>
        /// GUIElement bool conversion through the base-class operator.
        /// </summary>
        public static void UnityEngine_GUIElement_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUIElement_op_Implicit__UnityEngine_GUIElement__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Implicit__UnityEngine_GUIElement__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Implicit__UnityEngine_GUIElement__).Invoke((object)null);
        }

        /// <summary>
        /// GUIElement inequality.
        /// </summary>
        public static void UnityEngine_GUIElement_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False, since both operands are null.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUIElement_op_Inequality__UnityEngine_GUIElement__UnityEngine_GUIElement__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Inequality__UnityEngine_GUIElement__UnityEngine_GUIElement__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GUIElement_op_Inequality__UnityEngine_GUIElement__UnityEngine_GUIElement__).Invoke((object)null);
        }

        /// <summary>
        /// GUISkin equality. The body is the same as for the component types, because the operator
        /// bound depends only on the locals' declared Object type.
        /// </summary>
        public static void UnityEngine_GUISkin_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Two nulls give true.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUISkin_op_Equality__UnityEngine_GUISkin__UnityEngine_GUISkin__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Equality__UnityEngine_GUISkin__UnityEngine_GUISkin__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Equality__UnityEngine_GUISkin__UnityEngine_GUISkin__).Invoke((object)null);
        }

        /// <summary>
        /// GUISkin bool conversion.
        /// </summary>
        public static void UnityEngine_GUISkin_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Null converts to false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUISkin_op_Implicit__UnityEngine_GUISkin__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Implicit__UnityEngine_GUISkin__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Implicit__UnityEngine_GUISkin__).Invoke((object)null);
        }

        /// <summary>
        /// GUISkin inequality.
        /// </summary>
        public static void UnityEngine_GUISkin_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for the nulls.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_GUISkin_op_Inequality__UnityEngine_GUISkin__UnityEngine_GUISkin__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Inequality__UnityEngine_GUISkin__UnityEngine_GUISkin__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_GUISkin_op_Inequality__UnityEngine_GUISkin__UnityEngine_GUISkin__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint equality. HingeJoint and Joint each get their own set of three methods, even
        /// though all of them bind the same UnityEngine.Object operators.
        /// </summary>
        public static void UnityEngine_HingeJoint_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True when both are null.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint_op_Equality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Equality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Equality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint bool conversion, again through UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_HingeJoint_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Yields false for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint_op_Implicit__UnityEngine_HingeJoint__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Implicit__UnityEngine_HingeJoint__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Implicit__UnityEngine_HingeJoint__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint inequality.
        /// </summary>
        public static void UnityEngine_HingeJoint_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for the null pair.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint_op_Inequality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Inequality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint_op_Inequality__UnityEngine_HingeJoint__UnityEngine_HingeJoint__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint2D equality, the 2D counterpart of the HingeJoint set, with identical
        /// Object-typed operands.
        /// </summary>
        public static void UnityEngine_HingeJoint2D_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True, since both are null.
            bool result = left == right;
            // The only difference from the HingeJoint equality invoker is the local's name; the
            // constructed type is identical.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint2D_op_Equality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Equality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Equality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint2D bool conversion.
        /// </summary>
        public static void UnityEngine_HingeJoint2D_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint2D_op_Implicit__UnityEngine_HingeJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Implicit__UnityEngine_HingeJoint2D__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Implicit__UnityEngine_HingeJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// HingeJoint2D inequality.
        /// </summary>
        public static void UnityEngine_HingeJoint2D_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False when both are null.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_HingeJoint2D_op_Inequality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Inequality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_HingeJoint2D_op_Inequality__UnityEngine_HingeJoint2D__UnityEngine_HingeJoint2D__).Invoke((object)null);
        }

        /// <summary>
        /// Joint equality, following the same pattern as the HingeJoint methods.
        /// </summary>
        public static void UnityEngine_Joint_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for the two nulls.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint_op_Equality__UnityEngine_Joint__UnityEngine_Joint__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Equality__UnityEngine_Joint__UnityEngine_Joint__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Equality__UnityEngine_Joint__UnityEngine_Joint__).Invoke((object)null);
        }

        /// <summary>
        /// Joint bool conversion.
        /// </summary>
        public static void UnityEngine_Joint_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Null gives false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint_op_Implicit__UnityEngine_Joint__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Implicit__UnityEngine_Joint__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Implicit__UnityEngine_Joint__).Invoke((object)null);
        }

        /// <summary>
        /// Joint inequality.
        /// </summary>
        public static void UnityEngine_Joint_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for two nulls.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint_op_Inequality__UnityEngine_Joint__UnityEngine_Joint__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Inequality__UnityEngine_Joint__UnityEngine_Joint__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Joint_op_Inequality__UnityEngine_Joint__UnityEngine_Joint__).Invoke((object)null);
        }

        /// <summary>
        /// Joint2D equality, typed on UnityEngine.Object like the Joint set.
        /// </summary>
        public static void UnityEngine_Joint2D_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for null operands.
            bool result = left == right;
            // Invoke order is left, then right, matching the two leading type arguments.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint2D_op_Equality__UnityEngine_Joint2D__UnityEngine_Joint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Equality__UnityEngine_Joint2D__UnityEngine_Joint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Equality__UnityEngine_Joint2D__UnityEngine_Joint2D__).Invoke((object)null);
        }

        /// <summary>
        /// Joint2D bool conversion.
        /// </summary>
        public static void UnityEngine_Joint2D_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for a null operand.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint2D_op_Implicit__UnityEngine_Joint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Implicit__UnityEngine_Joint2D__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Implicit__UnityEngine_Joint2D__).Invoke((object)null);
        }

        /// <summary>
        /// Joint2D inequality.
        /// </summary>
        public static void UnityEngine_Joint2D_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Both are null, so the result is false.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Joint2D_op_Inequality__UnityEngine_Joint2D__UnityEngine_Joint2D__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Inequality__UnityEngine_Joint2D__UnityEngine_Joint2D__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Joint2D_op_Inequality__UnityEngine_Joint2D__UnityEngine_Joint2D__).Invoke((object)null);
        }

        /// <summary>
        /// LayerMask is a struct with its own implicit conversions to and from int. Unlike the
        /// Object-based methods, the operand is typed as LayerMask itself, and the invoker's type
        /// arguments are &lt;LayerMask, int&gt;.
        /// </summary>
        public static void UnityEngine_LayerMask_op_Implicit()
        {
            global::UnityEngine.LayerMask mask;
            // default(LayerMask) is the zeroed struct, with mask value 0. A struct local cannot
            // hold null, so default is assigned where reference types get null.
            mask = default(global::UnityEngine.LayerMask);
            // Traced: the default mask converts to the int 0.
            int result = (int)mask;
            // LayerMask is a value type, so the (object)mask in the following Invoke call boxes a
            // copy of the struct.
            StaticFunctionInvoker<global::UnityEngine.LayerMask, int> invoker_static_UnityEngine_LayerMask_op_Implicit__UnityEngine_LayerMask_ = new StaticFunctionInvoker<global::UnityEngine.LayerMask, int>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LayerMask_op_Implicit__UnityEngine_LayerMask_).Invoke((object)null, (object)mask);
            ((InvokerBase)invoker_static_UnityEngine_LayerMask_op_Implicit__UnityEngine_LayerMask_).Invoke((object)null);
        }

        /// <summary>
        /// The reverse conversion, from int to LayerMask. Both conversions are named op_Implicit,
        /// so the _0 suffix keeps this method's name distinct from the one before it.
        /// </summary>
        public static void UnityEngine_LayerMask_op_Implicit_0()
        {
            int value;
            // value is 0, so the conversion yields a LayerMask with mask value 0, the reverse of
            // the previous method's trace.
            value = 0;
            global::UnityEngine.LayerMask result = (global::UnityEngine.LayerMask)value;
            // The type arguments are swapped relative to the other LayerMask method: an int
            // parameter and a LayerMask result. The (object)value in the following call boxes the
            // int.
            StaticFunctionInvoker<int, global::UnityEngine.LayerMask> invoker_static_UnityEngine_LayerMask_op_Implicit__System_Int32_ = new StaticFunctionInvoker<int, global::UnityEngine.LayerMask>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LayerMask_op_Implicit__System_Int32_).Invoke((object)null, (object)value);
            ((InvokerBase)invoker_static_UnityEngine_LayerMask_op_Implicit__System_Int32_).Invoke((object)null);
        }

        /// <summary>
        /// LensFlare equality, back to the UnityEngine.Object-typed layout after the LayerMask
        /// value-type conversions.
        /// </summary>
        public static void UnityEngine_LensFlare_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for two nulls.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LensFlare_op_Equality__UnityEngine_LensFlare__UnityEngine_LensFlare__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Equality__UnityEngine_LensFlare__UnityEngine_LensFlare__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Equality__UnityEngine_LensFlare__UnityEngine_LensFlare__).Invoke((object)null);
        }

        /// <summary>
        /// LensFlare bool conversion.
        /// </summary>
        public static void UnityEngine_LensFlare_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LensFlare_op_Implicit__UnityEngine_LensFlare__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Implicit__UnityEngine_LensFlare__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Implicit__UnityEngine_LensFlare__).Invoke((object)null);
        }

        /// <summary>
        /// LensFlare inequality.
        /// </summary>
        public static void UnityEngine_LensFlare_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for the null pair.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LensFlare_op_Inequality__UnityEngine_LensFlare__UnityEngine_LensFlare__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Inequality__UnityEngine_LensFlare__UnityEngine_LensFlare__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LensFlare_op_Inequality__UnityEngine_LensFlare__UnityEngine_LensFlare__).Invoke((object)null);
        }

        /// <summary>
        /// Light equality. As in every Object-typed method here, the name records the Unity type
        /// while the operands use the base class.
        /// </summary>
        public static void UnityEngine_Light_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // Both are null, so the result is true.
            bool result = left == right;
            // Same constructor and type arguments as the other equality invokers; only the
            // identifier differs.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Light_op_Equality__UnityEngine_Light__UnityEngine_Light__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Equality__UnityEngine_Light__UnityEngine_Light__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Equality__UnityEngine_Light__UnityEngine_Light__).Invoke((object)null);
        }

        /// <summary>
        /// Light bool conversion.
        /// </summary>
        public static void UnityEngine_Light_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Null gives false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Light_op_Implicit__UnityEngine_Light__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Implicit__UnityEngine_Light__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Implicit__UnityEngine_Light__).Invoke((object)null);
        }

        /// <summary>
        /// Light inequality.
        /// </summary>
        public static void UnityEngine_Light_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for two nulls.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Light_op_Inequality__UnityEngine_Light__UnityEngine_Light__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Inequality__UnityEngine_Light__UnityEngine_Light__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Light_op_Inequality__UnityEngine_Light__UnityEngine_Light__).Invoke((object)null);
        }

        /// <summary>
        /// LightmapSettings equality, written exactly like the component types, because only the
        /// Object-typed locals decide which operator is bound.
        /// </summary>
        public static void UnityEngine_LightmapSettings_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True when both are null.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightmapSettings_op_Equality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Equality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Equality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__).Invoke((object)null);
        }

        /// <summary>
        /// LightmapSettings bool conversion.
        /// </summary>
        public static void UnityEngine_LightmapSettings_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightmapSettings_op_Implicit__UnityEngine_LightmapSettings__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Implicit__UnityEngine_LightmapSettings__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Implicit__UnityEngine_LightmapSettings__).Invoke((object)null);
        }

        /// <summary>
        /// LightmapSettings inequality.
        /// </summary>
        public static void UnityEngine_LightmapSettings_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // The null pair gives false.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightmapSettings_op_Inequality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Inequality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightmapSettings_op_Inequality__UnityEngine_LightmapSettings__UnityEngine_LightmapSettings__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeGroup equality, through the UnityEngine.Object operator.
        /// </summary>
        public static void UnityEngine_LightProbeGroup_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for both null.
            bool result = left == right;
            // Invoked first with null, left and right, then with null alone, like every
            // two-operand invoker here.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeGroup_op_Equality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Equality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Equality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeGroup bool conversion.
        /// </summary>
        public static void UnityEngine_LightProbeGroup_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeGroup_op_Implicit__UnityEngine_LightProbeGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Implicit__UnityEngine_LightProbeGroup__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Implicit__UnityEngine_LightProbeGroup__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeGroup inequality.
        /// </summary>
        public static void UnityEngine_LightProbeGroup_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for two nulls.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeGroup_op_Inequality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Inequality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeGroup_op_Inequality__UnityEngine_LightProbeGroup__UnityEngine_LightProbeGroup__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeProxyVolume equality, typed on the base class.
        /// </summary>
        public static void UnityEngine_LightProbeProxyVolume_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for the null pair.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeProxyVolume_op_Equality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Equality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Equality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeProxyVolume bool conversion.
        /// </summary>
        public static void UnityEngine_LightProbeProxyVolume_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Null converts to false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeProxyVolume_op_Implicit__UnityEngine_LightProbeProxyVolume__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Implicit__UnityEngine_LightProbeProxyVolume__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Implicit__UnityEngine_LightProbeProxyVolume__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbeProxyVolume inequality.
        /// </summary>
        public static void UnityEngine_LightProbeProxyVolume_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for both null.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbeProxyVolume_op_Inequality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Inequality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbeProxyVolume_op_Inequality__UnityEngine_LightProbeProxyVolume__UnityEngine_LightProbeProxyVolume__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbes equality; the operands are Object-typed like those of LightProbeGroup.
        /// </summary>
        public static void UnityEngine_LightProbes_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for two nulls.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbes_op_Equality__UnityEngine_LightProbes__UnityEngine_LightProbes__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Equality__UnityEngine_LightProbes__UnityEngine_LightProbes__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Equality__UnityEngine_LightProbes__UnityEngine_LightProbes__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbes bool conversion.
        /// </summary>
        public static void UnityEngine_LightProbes_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbes_op_Implicit__UnityEngine_LightProbes__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Implicit__UnityEngine_LightProbes__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Implicit__UnityEngine_LightProbes__).Invoke((object)null);
        }

        /// <summary>
        /// LightProbes inequality.
        /// </summary>
        public static void UnityEngine_LightProbes_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False when both are null.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LightProbes_op_Inequality__UnityEngine_LightProbes__UnityEngine_LightProbes__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Inequality__UnityEngine_LightProbes__UnityEngine_LightProbes__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LightProbes_op_Inequality__UnityEngine_LightProbes__UnityEngine_LightProbes__).Invoke((object)null);
        }

        /// <summary>
        /// LineRenderer equality, through UnityEngine.Object's static operator.
        /// </summary>
        public static void UnityEngine_LineRenderer_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True for the two nulls.
            bool result = left == right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LineRenderer_op_Equality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Equality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Equality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__).Invoke((object)null);
        }

        /// <summary>
        /// LineRenderer bool conversion.
        /// </summary>
        public static void UnityEngine_LineRenderer_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // Null yields false.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LineRenderer_op_Implicit__UnityEngine_LineRenderer__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Implicit__UnityEngine_LineRenderer__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Implicit__UnityEngine_LineRenderer__).Invoke((object)null);
        }

        /// <summary>
        /// LineRenderer inequality.
        /// </summary>
        public static void UnityEngine_LineRenderer_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for the null pair.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LineRenderer_op_Inequality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Inequality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LineRenderer_op_Inequality__UnityEngine_LineRenderer__UnityEngine_LineRenderer__).Invoke((object)null);
        }

        /// <summary>
        /// LODGroup equality, typed on UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_LODGroup_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True, both null.
            bool result = left == right;
            // The invoker shape is again <Object, Object, bool>.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LODGroup_op_Equality__UnityEngine_LODGroup__UnityEngine_LODGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Equality__UnityEngine_LODGroup__UnityEngine_LODGroup__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Equality__UnityEngine_LODGroup__UnityEngine_LODGroup__).Invoke((object)null);
        }

        /// <summary>
        /// LODGroup bool conversion.
        /// </summary>
        public static void UnityEngine_LODGroup_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_LODGroup_op_Implicit__UnityEngine_LODGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Implicit__UnityEngine_LODGroup__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Implicit__UnityEngine_LODGroup__).Invoke((object)null);
        }

        /// <summary>
        /// LODGroup inequality.
        /// </summary>
        public static void UnityEngine_LODGroup_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for two nulls.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_LODGroup_op_Inequality__UnityEngine_LODGroup__UnityEngine_LODGroup__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Inequality__UnityEngine_LODGroup__UnityEngine_LODGroup__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_LODGroup_op_Inequality__UnityEngine_LODGroup__UnityEngine_LODGroup__).Invoke((object)null);
        }

        /// <summary>
        /// Material equality, the last of the Object-typed sets.
        /// </summary>
        public static void UnityEngine_Material_op_Equality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // True when both are null.
            bool result = left == right;
            // Same invoker type as the other Object equality methods; the name alone carries
            // Material.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Material_op_Equality__UnityEngine_Material__UnityEngine_Material__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Equality__UnityEngine_Material__UnityEngine_Material__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Equality__UnityEngine_Material__UnityEngine_Material__).Invoke((object)null);
        }

        /// <summary>
        /// Material bool conversion.
        /// </summary>
        public static void UnityEngine_Material_op_Implicit()
        {
            global::UnityEngine.Object operand;
            operand = null;
            // False for null.
            bool result = (bool)operand;
            StaticFunctionInvoker<global::UnityEngine.Object, bool> invoker_static_UnityEngine_Material_op_Implicit__UnityEngine_Material__ = new StaticFunctionInvoker<global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Implicit__UnityEngine_Material__).Invoke((object)null, (object)operand);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Implicit__UnityEngine_Material__).Invoke((object)null);
        }

        /// <summary>
        /// Material inequality.
        /// </summary>
        public static void UnityEngine_Material_op_Inequality()
        {
            global::UnityEngine.Object left;
            left = null;
            global::UnityEngine.Object right;
            right = null;
            // False for the null pair.
            bool result = left != right;
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool> invoker_static_UnityEngine_Material_op_Inequality__UnityEngine_Material__UnityEngine_Material__ = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Inequality__UnityEngine_Material__UnityEngine_Material__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Material_op_Inequality__UnityEngine_Material__UnityEngine_Material__).Invoke((object)null);
        }

        /// <summary>
        /// Matrix4x4 is a struct with its own == operator, so the operands and both invoker
        /// parameter types are Matrix4x4 rather than UnityEngine.Object. It is the only equality
        /// method here not typed on the base class.
        /// </summary>
        public static void UnityEngine_Matrix4x4_op_Equality()
        {
            global::UnityEngine.Matrix4x4 left;
            // default gives a matrix with all sixteen elements zero. A struct local cannot be
            // null, so default is assigned where reference types get null.
            left = default(global::UnityEngine.Matrix4x4);
            global::UnityEngine.Matrix4x4 right;
            right = default(global::UnityEngine.Matrix4x4);
            // Traced: two all-zero matrices compare equal, so result is true.
            bool result = left == right;
            // The (object) casts in the first Invoke call box each Matrix4x4 operand, each cast
            // making its own boxed copy. The second call passes only null.
            StaticFunctionInvoker<global::UnityEngine.Matrix4x4, global::UnityEngine.Matrix4x4, bool> invoker_static_UnityEngine_Matrix4x4_op_Equality__UnityEngine_Matrix4x4__UnityEngine_Matrix4x4__ = new StaticFunctionInvoker<global::UnityEngine.Matrix4x4, global::UnityEngine.Matrix4x4, bool>((MethodInfo)null);
            ((InvokerBase)invoker_static_UnityEngine_Matrix4x4_op_Equality__UnityEngine_Matrix4x4__UnityEngine_Matrix4x4__).Invoke((object)null, (object)left, (object)right);
            ((InvokerBase)invoker_static_UnityEngine_Matrix4x4_op_Equality__UnityEngine_Matrix4x4__UnityEngine_Matrix4x4__).Invoke((object)null);
        }
    }
}
