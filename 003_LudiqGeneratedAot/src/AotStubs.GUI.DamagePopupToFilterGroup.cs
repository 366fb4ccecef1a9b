/*
 * Holds sixty-six parameterless static methods, three for each of twenty-two GUI_ names: one for
 * equality, one for the implicit bool conversion and one for inequality. Each method declares
 * UnityEngine.Object locals set to null, applies one operator to them, and discards the result. It
 * then builds a closed StaticFunctionInvoker type and calls Invoke on it twice. No method returns
 * a value, touches shared state or calls another, so they can run in any order. Apart from their
 * names, all three methods of a kind have identical bodies. None of them mentions the type its
 * name refers to.
 */
using System;
using Ludiq;
namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Both locals are declared as UnityEngine.Object, so a == b binds at compile time to
        /// UnityEngine.Object's overloaded equality operator rather than to plain reference
        /// comparison. The GUI_DamagePopup part of the name plays no part in that choice.
        /// </summary>
        public static void GUI_DamagePopup_op_Equality()
        {
            // Null is enough because C# only needs the locals to be definitely assigned. Overload
            // resolution uses their declared type, not any value they hold.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The assignment is required because C# rejects a bare comparison as a statement. With
            // both operands null, Unity's operator yields true, and result is never read
            // afterwards.
            bool result = a == b;
            // The type arguments mirror the operator's shape: two UnityEngine.Object operands,
            // then the bool result in last place. The constructor gets null rather than any
            // target.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Invoke is called with null first, followed by the two operands in the same order as
            // the comparison above. This references the argument-taking call form of this closed
            // invoker type.
            invoker.Invoke(null, a, b);
            // A second call passes only null, which names the shorter call form on the same closed
            // type. Both return values are discarded.
            invoker.Invoke(null);
        }
        /// <summary>
        /// Covers UnityEngine.Object's user-defined bool conversion. It takes one operand, so the
        /// invoker below has two type arguments instead of three.
        /// </summary>
        public static void GUI_DamagePopup_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Cast syntax still binds to UnityEngine.Object's implicit bool operator. For a null
            // reference Unity yields false, so result is false here and goes unused.
            bool result = (bool)a;
            // One UnityEngine.Object parameter, then the bool result. Keep this order when
            // editing: swapping the two would name a different closed generic type than the
            // conversion's signature.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The single operand follows null, matching the conversion's one input.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Mirrors the equality stub and constructs the same invoker type. The operator line is the
        /// only part that differs from GUI_DamagePopup_op_Equality.
        /// </summary>
        public static void GUI_DamagePopup_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both operands are null, so Unity's != returns false, the negation of the true
            // produced by == for the same pair.
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The body is identical to GUI_DamagePopup_op_Equality, types included. Deleting either
        /// one still leaves UnityEngine.Object's == referenced through the other.
        /// </summary>
        public static void GUI_DamagePopupElem_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DamagePopupElem_op_Implicit()
        {
            UnityEngine.Object a = null;
            // If a were retyped as object, this cast would become an unboxing conversion and throw
            // on null instead of calling Unity's operator. The declared type must stay
            // UnityEngine.Object.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DamagePopupElem_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Like every equality stub here, nothing in the body relates to DayOfWeekEvent. Renaming
        /// the method changes neither the operator nor the invoker type it references.
        /// </summary>
        public static void GUI_DayOfWeekEvent_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // If either operand were declared as object instead, C# would pick built-in reference
            // equality, and Unity's overloaded == would no longer be referenced.
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DayOfWeekEvent_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            // Only two closed invoker types appear across all sixty-six stubs: this two-argument
            // one for the conversion, and the three-argument one for both comparisons.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DayOfWeekEvent_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Inequality resolves to Unity's own != overload on the static UnityEngine.Object
            // type, just as == does. It is not derived from the equality call above.
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Public, static and parameterless, so the stub can be called without an instance or
        /// arguments. Calling it again repeats the same null operations and leaves nothing behind.
        /// </summary>
        public static void GUI_DeactiveByClick_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DeactiveByClick_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Evaluates to false for null, the same outcome as every other conversion stub in this
            // file, since each one converts an identical null local.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DeactiveByClick_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The Dialog triple repeats the shared pattern unchanged. Adding a stub for a further GUI_
        /// name means copying one of these bodies and changing only the method name.
        /// </summary>
        public static void GUI_Dialog_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The operand order here, a then b, matches the invoker's first and second type
            // arguments.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_Dialog_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The result local exists only to give the conversion a valid statement form. No later
            // line consults it.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_Dialog_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Stub order within the class is alphabetical by name, but nothing depends on that order.
        /// </summary>
        public static void GUI_DirectionRotate_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            // Constructed with null, so no particular method is handed to this invoker. The
            // statement still forces the closed type StaticFunctionInvoker<UnityEngine.Object,
            // UnityEngine.Object, bool> to appear in compiled code.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DirectionRotate_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Same conversion on a null UnityEngine.Object as the stubs above, giving false.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DirectionRotate_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality for the DirectionScreenSide name, with the same types and null inputs as every
        /// other equality stub.
        /// </summary>
        public static void GUI_DirectionScreenSide_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DirectionScreenSide_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion needs exactly one UnityEngine.Object local, so only a is declared in
            // the conversion stubs.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DirectionScreenSide_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// A DragToField equality stub with the shared two-null comparison, where Unity's ==
        /// evaluates to true.
        /// </summary>
        public static void GUI_DragToField_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DragToField_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            // The invoker's generic arity, two here and three in the comparisons, follows the
            // operator's operand count plus one for the bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DragToField_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Each DrawSoulStone stub is self-contained: no fields, no shared locals, no calls between
        /// the three methods.
        /// </summary>
        public static void GUI_DrawSoulStone_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DrawSoulStone_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DrawSoulStone_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two null references are equal under Unity's rules, so != gives false here.
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The DropDown triple starts here and matches DropDownElement below line for line.
        /// </summary>
        public static void GUI_DropDown_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DropDown_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The one-operand call form comes first, then the target-only form on the next line,
            // the same order used by every stub.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DropDown_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Equality for DropDownElement, identical in body to the DropDown equality stub above it.
        /// </summary>
        public static void GUI_DropDownElement_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DropDownElement_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DropDownElement_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// A DynamicLinkEvent equality stub. Its locals are method-scoped, so nothing leaks to
        /// other stubs.
        /// </summary>
        public static void GUI_DynamicLinkEvent_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_DynamicLinkEvent_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_DynamicLinkEvent_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// EquipmentImage comparisons use UnityEngine.Object operands, not any EquipmentImage type,
        /// so they reference only Unity's base operators.
        /// </summary>
        public static void GUI_EquipmentImage_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_EquipmentImage_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_EquipmentImage_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Same three-method pattern for EquippedCharacterInfo. Changes to the shared pattern
        /// should be applied to every triple to keep them consistent.
        /// </summary>
        public static void GUI_EquippedCharacterInfo_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_EquippedCharacterInfo_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_EquippedCharacterInfo_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// ErrorMessage equality: null compared with null through Unity's operator, which gives
        /// true.
        /// </summary>
        public static void GUI_ErrorMessage_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_ErrorMessage_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_ErrorMessage_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// An Escape equality stub following the shared pattern.
        /// </summary>
        public static void GUI_Escape_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_Escape_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_Escape_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// EventPopup equality repeats the pattern. The discarded result keeps the operator call in
        /// valid statement form.
        /// </summary>
        public static void GUI_EventPopup_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_EventPopup_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_EventPopup_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// EventRewardList equality, with two null UnityEngine.Object operands.
        /// </summary>
        public static void GUI_EventRewardList_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_EventRewardList_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_EventRewardList_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// EventWindow equality with the same null operands and invoker type as the others.
        /// </summary>
        public static void GUI_EventWindow_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_EventWindow_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_EventWindow_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// Fading equality. Its body is unchanged from the other stubs.
        /// </summary>
        public static void GUI_Fading_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_Fading_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_Fading_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// FilterElement equality, identical to the other equality stubs.
        /// </summary>
        public static void GUI_FilterElement_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_FilterElement_op_Implicit()
        {
            UnityEngine.Object a = null;
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        public static void GUI_FilterElement_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        /// <summary>
        /// FilterGroup equality, the last equality stub in the class, built the same way as the
        /// first.
        /// </summary>
        public static void GUI_FilterGroup_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        public static void GUI_FilterGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Yields false for the null local, matching every other conversion stub.
            bool result = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        /// <summary>
        /// The final stub is the FilterGroup inequality. Like each != stub, it evaluates to false
        /// for two nulls and discards that value.
        /// </summary>
        public static void GUI_FilterGroup_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            bool result = a != b;
            // The closing invoker calls pass null first, as in every stub in the class.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    }
}
