/*
 * Each parameterless static method pairs one UnityEngine.Object operator (equality, inequality or
 * the implicit conversion to bool) with a StaticFunctionInvoker closed over that operator's
 * operand and result types. Every body applies the operator to null locals and builds the invoker
 * from null. It then calls Invoke twice: once with null ahead of the operands, and once with null
 * alone. Nothing reads the results, so what each method contributes is the operator and generic
 * types it names. The methods share no state and need no call order, and methods with the same
 * suffix differ only in their name and the invoker's local name.
 */
using System;
using Ludiq;
namespace Ludiq.Generated.Aot {
    public partial class AotStubs {
        /// <summary>
        /// Worked through with both locals null: Unity's equality operator reports them equal, so c
        /// is true. The value is never read, so the line matters only for the operator it
        /// references.
        /// </summary>
        public static void AchievementElementData_op_Equality () {
            // The locals' declared type decides which operator the lines below reach. C# binds ==
            // to the user-defined operator of the operands' static type, so declaring these as
            // System.Object would switch to plain reference comparison and drop Unity's operator
            // from this method.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            // The type arguments follow the operator's shape: the two UnityEngine.Object operands
            // first and the Boolean result last. The constructor receives null, so no actual
            // member is handed over, and the closed generic type is what this line contributes.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Null leads the argument list ahead of a and b, which follow in the operator's
            // operand order; both are null too, so no object is passed anywhere in this method.
            invoker2.Invoke(null, a, b);
            // A second call with null as its sole argument references Invoke with a one-argument
            // list as well as the three-argument form above, so both call shapes appear for this
            // invoker type.
            invoker2.Invoke(null);
        }
        /// <summary>
        /// Converts a null UnityEngine.Object to bool through Unity's implicit operator. Traced
        /// here, the reference is null so b is false, while a live object would give true and a
        /// destroyed one false.
        /// </summary>
        public static void AchievementElementData_op_Implicit () {
            UnityEngine.Object a = null;
            // The cast syntax still runs the user-defined implicit conversion, since a C# cast may
            // invoke any user-defined conversion to its target type; this is the same conversion
            // that a bare if (a) test on a Unity object uses.
            var b = (System.Boolean) a;
            // A unary operator closes the invoker over two type arguments, the UnityEngine.Object
            // input then the Boolean result, against three for the equality and inequality stubs.
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker3.Invoke(null, a);
            invoker3.Invoke(null);
        }
        /// <summary>
        /// Worked through: both locals are null and Unity treats them as equal, so != yields false
        /// and c is false; the result is again discarded.
        /// </summary>
        public static void AchievementElementData_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            // Uses the same closed type as the equality stub's invoker, because both operators
            // take two UnityEngine.Object operands and return Boolean; only the operator on the
            // line above tells the two methods apart.
            var invoker5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker5.Invoke(null, a, b);
            invoker5.Invoke(null);
        }
        /// <summary>
        /// The prefix of a method name plays no part in what it does. The locals are
        /// UnityEngine.Object, not the prefixed type, so this body reaches exactly the operator and
        /// invoker type the first equality stub reaches.
        /// </summary>
        public static void ActiveByPlatform_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker7.Invoke(null, a, b);
            invoker7.Invoke(null);
        }
        /// <summary>
        /// Pointing a stub at a different type's operators means changing its locals' declared
        /// types and the invoker's type arguments together; renaming the method alone changes
        /// nothing it references.
        /// </summary>
        public static void ActiveByPlatform_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker8 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker8.Invoke(null, a);
            invoker8.Invoke(null);
        }
        /// <summary>
        /// Locals are scoped to their method, so the number in each invoker name can be changed or
        /// reused without affecting any other stub.
        /// </summary>
        public static void ActiveByPlatform_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker9.Invoke(null, a, b);
            invoker9.Invoke(null);
        }
        /// <summary>
        /// Unity's equality also counts a destroyed object as equal to null, so unlike reference
        /// comparison it can report a non-null reference equal to null. The null locals here take
        /// the simple path where both sides are null.
        /// </summary>
        public static void AnimEventHelper_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker11.Invoke(null, a, b);
            invoker11.Invoke(null);
        }
        /// <summary>
        /// The conversion result is stored in b, which no line reads; dropping that line would
        /// leave the invoker below as the only mention of the conversion in this method.
        /// </summary>
        public static void AnimEventHelper_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker12 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker12.Invoke(null, a);
            invoker12.Invoke(null);
        }
        /// <summary>
        /// Unity's inequality gives the opposite of its equality for the same pair, so a destroyed
        /// object compared with null yields false here just as two null references do.
        /// </summary>
        public static void AnimEventHelper_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker13.Invoke(null, a, b);
            invoker13.Invoke(null);
        }
        /// <summary>
        /// Each stub is self-contained. Adding one for another name means copying a whole trio and
        /// keeping the local types and invoker type arguments, since those, not the name, decide
        /// what gets referenced.
        /// </summary>
        public static void AppStoresSupport_AppStoreSettings_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker15.Invoke(null, a, b);
            invoker15.Invoke(null);
        }
        /// <summary>
        /// The single-argument Invoke call that closes this method mirrors the one in each binary
        /// stub, so every invoker type in this class appears with both the full argument list and
        /// null alone.
        /// </summary>
        public static void AppStoresSupport_AppStoreSettings_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker16 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker16.Invoke(null, a);
            invoker16.Invoke(null);
        }
        public static void AppStoresSupport_AppStoreSettings_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker17.Invoke(null, a, b);
            invoker17.Invoke(null);
        }
        public static void Attacker_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker19.Invoke(null, a, b);
            invoker19.Invoke(null);
        }
        public static void Attacker_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker20 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker20.Invoke(null, a);
            invoker20.Invoke(null);
        }
        public static void Attacker_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker21.Invoke(null, a, b);
            invoker21.Invoke(null);
        }
        /// <summary>
        /// Both locals start as null and are never reassigned, so the operands reaching the
        /// operator and the invoker are null on every call.
        /// </summary>
        public static void AttendanceInfo_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker23.Invoke(null, a, b);
            invoker23.Invoke(null);
        }
        public static void AttendanceInfo_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker24 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker24.Invoke(null, a);
            invoker24.Invoke(null);
        }
        public static void AttendanceInfo_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker25.Invoke(null, a, b);
            invoker25.Invoke(null);
        }
        /// <summary>
        /// The var keyword infers bool for c, because Unity's == on two UnityEngine.Object operands
        /// returns Boolean, matching the last invoker type argument below.
        /// </summary>
        public static void AudioManager_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker27.Invoke(null, a, b);
            invoker27.Invoke(null);
        }
        public static void AudioManager_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker28 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker28.Invoke(null, a);
            invoker28.Invoke(null);
        }
        public static void AudioManager_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker29.Invoke(null, a, b);
            invoker29.Invoke(null);
        }
        public static void AVProAudioMixer_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker31.Invoke(null, a, b);
            invoker31.Invoke(null);
        }
        public static void AVProAudioMixer_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker32 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker32.Invoke(null, a);
            invoker32.Invoke(null);
        }
        /// <summary>
        /// No stub calls another, so any one of a same-prefix trio can be removed without changing
        /// what the other two reference.
        /// </summary>
        public static void AVProAudioMixer_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker33.Invoke(null, a, b);
            invoker33.Invoke(null);
        }
        public static void AVProEventListener_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker35.Invoke(null, a, b);
            invoker35.Invoke(null);
        }
        public static void AVProEventListener_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker36 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker36.Invoke(null, a);
            invoker36.Invoke(null);
        }
        public static void AVProEventListener_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker37.Invoke(null, a, b);
            invoker37.Invoke(null);
        }
        /// <summary>
        /// Each distinct set of type arguments yields a distinct closed type. Only two sets appear
        /// in this class: &lt;UnityEngine.Object, UnityEngine.Object, Boolean&gt; for the binary
        /// operators and &lt;UnityEngine.Object, Boolean&gt; for the conversion.
        /// </summary>
        public static void Background_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker39.Invoke(null, a, b);
            invoker39.Invoke(null);
        }
        public static void Background_op_Implicit () {
            UnityEngine.Object a = null;
            // A cast on its own, such as (bool)a followed by a semicolon, is not a valid C#
            // statement, which is why the converted value is assigned to b.
            var b = (System.Boolean) a;
            var invoker40 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker40.Invoke(null, a);
            invoker40.Invoke(null);
        }
        public static void Background_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker41.Invoke(null, a, b);
            invoker41.Invoke(null);
        }
        public static void Basics_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // A bare comparison like a == b cannot stand alone as a statement in C#, so the result
            // goes into c; the Invoke lines need no such local because method calls are valid
            // statements by themselves.
            var c = a == b;
            var invoker43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker43.Invoke(null, a, b);
            invoker43.Invoke(null);
        }
        public static void Basics_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker44 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker44.Invoke(null, a);
            invoker44.Invoke(null);
        }
        public static void Basics_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker45.Invoke(null, a, b);
            invoker45.Invoke(null);
        }
        public static void Blink_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Unity's operators accept null on either side without throwing, so this comparison
            // runs even though neither operand refers to an object.
            var c = a == b;
            var invoker47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker47.Invoke(null, a, b);
            invoker47.Invoke(null);
        }
        public static void Blink_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker48 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker48.Invoke(null, a);
            invoker48.Invoke(null);
        }
        public static void Blink_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker49.Invoke(null, a, b);
            invoker49.Invoke(null);
        }
        public static void Bolt_FlowMachine_op_Equality () {
            // The UnityEngine qualifier is needed: with only using System imported, a bare Object
            // would resolve to System.Object, and the comparisons would fall back to reference
            // equality.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker51.Invoke(null, a, b);
            invoker51.Invoke(null);
        }
        public static void Bolt_FlowMachine_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker52 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker52.Invoke(null, a);
            invoker52.Invoke(null);
        }
        public static void Bolt_FlowMachine_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker53.Invoke(null, a, b);
            invoker53.Invoke(null);
        }
        public static void Bolt_FlowMacro_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            // Whatever the constructor does with its null argument happens before either Invoke
            // call, so both calls run on an instance built from null.
            var invoker55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker55.Invoke(null, a, b);
            invoker55.Invoke(null);
        }
        public static void Bolt_FlowMacro_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker56 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker56.Invoke(null, a);
            invoker56.Invoke(null);
        }
        public static void Bolt_FlowMacro_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker57.Invoke(null, a, b);
            invoker57.Invoke(null);
        }
        public static void Bolt_StateMachine_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            // System.Boolean and bool name the same type, so either spelling in the type arguments
            // refers to the same closed generic.
            var invoker59 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker59.Invoke(null, a, b);
            invoker59.Invoke(null);
        }
        public static void Bolt_StateMachine_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker60 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker60.Invoke(null, a);
            invoker60.Invoke(null);
        }
        public static void Bolt_StateMachine_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker61 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker61.Invoke(null, a, b);
            invoker61.Invoke(null);
        }
        public static void Bolt_StateMacro_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker63 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker63.Invoke(null, a, b);
            invoker63.Invoke(null);
        }
        public static void Bolt_StateMacro_op_Implicit () {
            UnityEngine.Object a = null;
            // The null initializer on the line above satisfies C#'s definite-assignment rule;
            // without it, reading a in this cast would not compile.
            var b = (System.Boolean) a;
            var invoker64 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker64.Invoke(null, a);
            invoker64.Invoke(null);
        }
        public static void Bolt_StateMacro_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker65 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker65.Invoke(null, a, b);
            invoker65.Invoke(null);
        }
        public static void Buff_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker67 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Both Invoke results are discarded; neither call's return value feeds anything else
            // in the method.
            invoker67.Invoke(null, a, b);
            invoker67.Invoke(null);
        }
        public static void Buff_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker68 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker68.Invoke(null, a);
            invoker68.Invoke(null);
        }
        public static void Buff_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker69 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker69.Invoke(null, a, b);
            invoker69.Invoke(null);
        }
        public static void BuffDataManager_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker71 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker71.Invoke(null, a, b);
            invoker71.Invoke(null);
        }
        public static void BuffDataManager_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker72 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker72.Invoke(null, a);
            invoker72.Invoke(null);
        }
        public static void BuffDataManager_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker73 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker73.Invoke(null, a, b);
            invoker73.Invoke(null);
        }
        /// <summary>
        /// Unity's == is defined on UnityEngine.Object itself, so one operator serves every type
        /// deriving from it. That is why a base-typed local reaches the same method whatever type
        /// the stub's name mentions.
        /// </summary>
        public static void BuffManager_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker75 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker75.Invoke(null, a, b);
            invoker75.Invoke(null);
        }
        public static void BuffManager_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker76 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker76.Invoke(null, a);
            invoker76.Invoke(null);
        }
        public static void BuffManager_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker77 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker77.Invoke(null, a, b);
            invoker77.Invoke(null);
        }
        /// <summary>
        /// Equality, inequality and the implicit conversion are the only UnityEngine.Object
        /// operators this class names, and each method's suffix tells which of the three it uses.
        /// </summary>
        public static void Bullet_Gun_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker79 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker79.Invoke(null, a, b);
            invoker79.Invoke(null);
        }
        public static void Bullet_Gun_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker80 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker80.Invoke(null, a);
            invoker80.Invoke(null);
        }
        public static void Bullet_Gun_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker81 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker81.Invoke(null, a, b);
            invoker81.Invoke(null);
        }
        public static void Bullet_Homing_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker83 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker83.Invoke(null, a, b);
            invoker83.Invoke(null);
        }
        public static void Bullet_Homing_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker84 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker84.Invoke(null, a);
            invoker84.Invoke(null);
        }
        public static void Bullet_Homing_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker85 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker85.Invoke(null, a, b);
            invoker85.Invoke(null);
        }
        /// <summary>
        /// The invoker is held only in a local, so this method keeps no reference to it once it
        /// returns.
        /// </summary>
        public static void Bullet_Missile_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a == b;
            var invoker87 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker87.Invoke(null, a, b);
            invoker87.Invoke(null);
        }
        public static void Bullet_Missile_op_Implicit () {
            UnityEngine.Object a = null;
            var b = (System.Boolean) a;
            var invoker88 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker88.Invoke(null, a);
            invoker88.Invoke(null);
        }
        public static void Bullet_Missile_op_Inequality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            var c = a != b;
            var invoker89 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker89.Invoke(null, a, b);
            invoker89.Invoke(null);
        }
        /// <summary>
        /// Follows the binary pattern: two null UnityEngine.Object locals, Unity's equality, then a
        /// three-type-argument invoker called once with the operands and once with null alone.
        /// </summary>
        public static void BulletLauncher_op_Equality () {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Traced with both locals null, c is true here as in every equality stub, and nothing
            // reads it afterwards.
            var c = a == b;
            var invoker91 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker91.Invoke(null, a, b);
            // Ends the method with the lone-null Invoke call, so this invoker type also appears
            // with the one-argument call shape.
            invoker91.Invoke(null);
        }
    }
}
