#pragma warning disable CS0618

namespace Ludiq.Generated.Aot
{
    /// <summary>
    /// This class is never used, but is visible to the Mono AOT Cross Compiler.
    /// This enables it to pre-compile the generic types with any structs as arguments.
    /// </summary>
    public partial class AotStubs
    {
        
        /// <summary>
        /// Roots the bool conversion in two ways: once as a direct cast and once through a
        /// StaticFunctionInvoker closed over (UnityEngine.Object, bool).
        /// </summary>
        public static void Joystick_op_Implicit()
        {
            // default(UnityEngine.Object) is a null reference, so no Unity object has to exist for
            // this stub to compile.
            var operand = default(UnityEngine.Object);
            // The cast binds to UnityEngine.Object's implicit bool operator, which returns false
            // for null or destroyed objects, so with this null operand the result is false.
            var jitExpression = (bool)operand;
            // The type arguments list the operand type followed by the bool result, matching the
            // operator's signature. Changing them changes which generic instantiation is compiled
            // ahead of time.
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoke is called once with the operand here and once with only the target on the
            // next line, so both call forms are bound to this closed type.
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Roots != on UnityEngine.Object. Unity overloads it as the negation of its ==, so two
        /// null defaults give false.
        /// </summary>
        public static void Joystick_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            // Two Object type arguments come before bool because this operator takes two operands.
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Roots Unity's overloaded == for Object operands. Both defaults are null, and Unity's ==
        /// reports two nulls as equal, so the direct expression yields true.
        /// </summary>
        public static void LayoutUtilObject_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            // == binds to UnityEngine.Object's operator rather than reference equality because
            // both locals are declared with that type.
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Has the same shape as the first conversion stub: a null Object cast to bool gives false,
        /// then the (Object, bool) invoker is called with and without the operand.
        /// </summary>
        public static void LayoutUtilObject_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Pairs with the equality stub above. For a null left and right, != gives false because it
        /// negates Unity's ==.
        /// </summary>
        public static void LayoutUtilObject_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        
        /// <summary>
        /// The operands are typed as UnityEngine.Object, not as a type named by the prefix, so this
        /// stub closes the same (Object, Object, bool) invoker as every other equality stub.
        /// </summary>
        public static void LifeDistance_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Unity's bool conversion requires the reference to be non-null and not destroyed. The
        /// null default fails the first check, giving false.
        /// </summary>
        public static void LifeDistance_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Roots the binary != path. The invoker's three type arguments are the two operand types
        /// and then the bool result.
        /// </summary>
        public static void LifeDistance_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for the LifeTime prefix. With two null operands, Unity's == yields true.
        /// </summary>
        public static void LifeTime_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub: casting the null default gives false, and the (Object, bool) invoker is
        /// bound in both Invoke forms.
        /// </summary>
        public static void LifeTime_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Unity treats a destroyed Object as equal to null, so != here reflects whether objects
        /// are alive as well as their identity. The two null defaults give false.
        /// </summary>
        public static void LifeTime_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for LoadAssets. The direct == and the invoker both use UnityEngine.Object
        /// operands, and two nulls compare equal.
        /// </summary>
        public static void LoadAssets_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for LoadAssets. (bool)null evaluates to false through Unity's implicit
        /// operator.
        /// </summary>
        public static void LoadAssets_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for LoadAssets. Its invoker type is identical to the equality stub's,
        /// since both operators map (Object, Object) to bool.
        /// </summary>
        public static void LoadAssets_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for LoadScenes. Like every equality stub here, it ends with the same two
        /// Invoke forms on a freshly built (Object, Object, bool) invoker.
        /// </summary>
        public static void LoadScenes_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for LoadScenes. Its generic instantiation matches every other conversion
        /// stub because the operand type is always UnityEngine.Object.
        /// </summary>
        public static void LoadScenes_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for LoadScenes. The null left and null right make != false.
        /// </summary>
        public static void LoadScenes_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for LoadTanks. Unity's == on two null Object references returns true.
        /// </summary>
        public static void LoadTanks_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for LoadTanks. It follows the same order as the others: default operand,
        /// direct cast, invoker construction, then both Invoke calls.
        /// </summary>
        public static void LoadTanks_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for LoadTanks. It uses the binary invoker with two Object arguments and
        /// a bool result.
        /// </summary>
        public static void LoadTanks_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for LoadVariants. Editing the operand type here would close a different
        /// generic instantiation than the other equality stubs.
        /// </summary>
        public static void LoadVariants_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for LoadVariants. The null operand converts to false.
        /// </summary>
        public static void LoadVariants_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for LoadVariants. It negates Unity's ==, so it is false for the two null
        /// defaults.
        /// </summary>
        public static void LoadVariants_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for LocalTransformLock. The direct expression and the reflective invoker
        /// cover the same operator by two routes.
        /// </summary>
        public static void LocalTransformLock_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for LocalTransformLock. A null or destroyed Object converts to false,
        /// and this one is null.
        /// </summary>
        public static void LocalTransformLock_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for LocalTransformLock. It uses the same (Object, Object, bool) closed
        /// type as the equality stub just above.
        /// </summary>
        public static void LocalTransformLock_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Logo. Both operands are null defaults, so == is true.
        /// </summary>
        public static void Logo_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Logo. The (Object, bool) invoker receives the null operand in the
        /// first call and only the target in the second.
        /// </summary>
        public static void Logo_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Logo. With left and right both null, != is false.
        /// </summary>
        public static void Logo_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ManufactureDataManager. The operator resolved is UnityEngine.Object's,
        /// whatever the prefix names.
        /// </summary>
        public static void ManufactureDataManager_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ManufactureDataManager. The cast of the null operand yields false.
        /// </summary>
        public static void ManufactureDataManager_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ManufactureDataManager. It is the binary invoker again, bound with
        /// and without its two operands.
        /// </summary>
        public static void ManufactureDataManager_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for ManufactureManager. Two nulls compare equal under Unity's ==.
        /// </summary>
        public static void ManufactureManager_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for ManufactureManager. It follows the same cast-then-invoker sequence
        /// as every conversion stub in this file.
        /// </summary>
        public static void ManufactureManager_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for ManufactureManager. It yields false for the null pair.
        /// </summary>
        public static void ManufactureManager_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for MeleeAttack. Its three-argument invoker type is shared with every
        /// equality and inequality stub.
        /// </summary>
        public static void MeleeAttack_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for MeleeAttack. Unity's implicit bool gives false for the null default.
        /// </summary>
        public static void MeleeAttack_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for MeleeAttack. != is the negation of Unity's ==, which is true for two
        /// nulls, so this is false.
        /// </summary>
        public static void MeleeAttack_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for MenuGUI. The direct == is evaluated on two null Object references and
        /// gives true.
        /// </summary>
        public static void MenuGUI_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for MenuGUI. It uses the single-operand invoker, with one Object type
        /// argument before bool.
        /// </summary>
        public static void MenuGUI_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for MenuGUI. It yields false on null operands.
        /// </summary>
        public static void MenuGUI_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Move. The Move_ variants that follow reuse exactly the same operator
        /// and invoker types.
        /// </summary>
        public static void Move_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Move. The null operand is cast to false, then passed through the
        /// (Object, bool) invoker.
        /// </summary>
        public static void Move_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Move. It is the binary != over Object operands.
        /// </summary>
        public static void Move_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Move_Absolute. Two null defaults compare equal.
        /// </summary>
        public static void Move_Absolute_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Move_Absolute. (bool) on a null Object is false.
        /// </summary>
        public static void Move_Absolute_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Move_Absolute. Its instantiation matches the equality stub above it.
        /// </summary>
        public static void Move_Absolute_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Move_ClickPos. The invoker is called first with both null operands,
        /// then with only the null target.
        /// </summary>
        public static void Move_ClickPos_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Move_ClickPos. The null default converts to false.
        /// </summary>
        public static void Move_ClickPos_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Move_ClickPos. With two nulls, != is false.
        /// </summary>
        public static void Move_ClickPos_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Move_Drag. Unity's == is used because both locals are declared as
        /// UnityEngine.Object.
        /// </summary>
        public static void Move_Drag_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Move_Drag. It builds the single-operand invoker over Object and
        /// bool.
        /// </summary>
        public static void Move_Drag_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Move_Drag. It negates Unity's == for the null pair, giving false.
        /// </summary>
        public static void Move_Drag_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for Move_Toward. Two null Object references are equal under Unity's
        /// operator.
        /// </summary>
        public static void Move_Toward_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for Move_Toward. Its cast result is false for the null operand.
        /// </summary>
        public static void Move_Toward_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for Move_Toward. It follows the binary invoker pattern shared by all !=
        /// stubs.
        /// </summary>
        public static void Move_Toward_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        
        /// <summary>
        /// Equality stub for NPC_Alarm. Its operand types are UnityEngine.Object, like every stub
        /// here.
        /// </summary>
        public static void NPC_Alarm_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for NPC_Alarm. Unity's bool operator returns false for this null
        /// default.
        /// </summary>
        public static void NPC_Alarm_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for NPC_Alarm. Two nulls give false.
        /// </summary>
        public static void NPC_Alarm_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for NPC_Door. It is the same (Object, Object, bool) instantiation as all
        /// other equality stubs.
        /// </summary>
        public static void NPC_Door_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for NPC_Door. It performs the null-to-false cast, then binds both Invoke
        /// forms.
        /// </summary>
        public static void NPC_Door_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for NPC_Door. Unity's != on null operands is false.
        /// </summary>
        public static void NPC_Door_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for NPC_LoadScene. Both null defaults compare equal.
        /// </summary>
        public static void NPC_LoadScene_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for NPC_LoadScene. The single-operand invoker is closed over Object and
        /// bool.
        /// </summary>
        public static void NPC_LoadScene_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for NPC_LoadScene. It yields false for the null pair.
        /// </summary>
        public static void NPC_LoadScene_op_Inequality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left != right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for NPC_PortalBinder. Unity's == on two null Object references yields
        /// true.
        /// </summary>
        public static void NPC_PortalBinder_op_Equality()
        {
            var left = default(UnityEngine.Object);
            var right = default(UnityEngine.Object);
            var jitExpression = (left == right);
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, left, right);
            reflectedInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for NPC_PortalBinder and the last stub in this file. It casts the null
        /// operand to false and binds the (Object, bool) invoker in both call forms.
        /// </summary>
        public static void NPC_PortalBinder_op_Implicit()
        {
            var operand = default(UnityEngine.Object);
            var jitExpression = (bool)operand;
            var reflectedInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            reflectedInvoker.Invoke(null, operand);
            reflectedInvoker.Invoke(null);
        }
    }
}
