/*
 * Declares sixty-five parameterless static methods on the partial AotStubs class, numbered 0 to
 * 64, in three repeating shapes over UnityEngine.Object: an equality test, an implicit bool
 * conversion and an inequality test. Each method builds a StaticFunctionInvoker closed over either
 * (Object, Object, bool) or (Object, bool). It then evaluates the matching UnityEngine.Object
 * operator on default operands and calls Invoke twice, once with the operands and once with only a
 * leading null. The GUI-prefixed method names vary, but every body uses only UnityEngine.Object,
 * so the name never changes a type argument. Writing these closed generic types and operator calls
 * out in code gives an ahead-of-time compiler concrete instantiations to emit.
 */
namespace Ludiq.Generated.Aot
{
    using System;
    using UnityEngine;

    public partial class AotStubs
    {
        // 0
        public static void GUI_Intro_op_Equality()
        {
            // The invoker is closed over two UnityEngine.Object parameters and a bool result,
            // which matches the signature of UnityEngine.Object's == operator. The constructor is
            // given null as its only argument.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            // default(UnityEngine.Object) is null because UnityEngine.Object is a class, so both
            // operands start as null references.
            UnityEngine.Object t0 = default(UnityEngine.Object);
            UnityEngine.Object t1 = default(UnityEngine.Object);
            // UnityEngine.Object overloads ==, so this calls Unity's operator rather than plain
            // reference comparison. With both operands null it yields true, so r = true here.
            bool r = t0 == t1;
            // The leading argument is null, followed by the two operands in the operator's order,
            // left then right, matching the invoker's two Object type arguments.
            invoker.Invoke(null, t0, t1);
            // This call passes only the leading null, with no operands, so both call forms appear
            // in code for the same closed invoker type.
            invoker.Invoke(null);
        }
        // 1
        public static void GUI_Intro_op_Implicit()
        {
            // In the conversion case the invoker has a single Object parameter and a bool result,
            // mirroring UnityEngine.Object's unary implicit operator bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            // The operand starts as null, the default for any reference type.
            UnityEngine.Object t2 = default(UnityEngine.Object);
            // The explicit cast still goes through UnityEngine.Object's implicit bool conversion,
            // since C# lets an explicit cast use a user-defined implicit conversion. That
            // conversion reports whether the object exists, so for the null operand here r0 =
            // false.
            bool r0 = (bool)t2;
            // Only one operand follows the leading null, because the conversion takes a single
            // value.
            invoker.Invoke(null, t2);
            invoker.Invoke(null);
        }
        // 2
        public static void GUI_Intro_op_Inequality()
        {
            // The shape is the same two-operand, bool-result shape as the equality stub. == and !=
            // share a signature, so only the operator on the lines below tells the two stubs
            // apart.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t3 = default(UnityEngine.Object);
            UnityEngine.Object t4 = default(UnityEngine.Object);
            // Unity's != is the negation of its ==. With both operands null, r1 = !true = false.
            bool r1 = t3 != t4;
            invoker.Invoke(null, t3, t4);
            // As in the equality stub, the operand-free call follows the full call on the same
            // invoker.
            invoker.Invoke(null);
        }
        // 3
        public static void GUI_Inventory_op_Equality()
        {
            // GUI_Inventory starts a new group with the same three shapes. Its prefix leaves the
            // (Object, Object, bool) arguments unchanged.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t5 = default(UnityEngine.Object);
            UnityEngine.Object t6 = default(UnityEngine.Object);
            // Both operands are null again, so r2 = true.
            bool r2 = t5 == t6;
            invoker.Invoke(null, t5, t6);
            invoker.Invoke(null);
        }
        // 4
        public static void GUI_Inventory_op_Implicit()
        {
            // This is the same single-parameter closure as GUI_Intro_op_Implicit, and again only
            // the method name differs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t7 = default(UnityEngine.Object);
            // Casting the null t7 to bool gives r3 = false, like every conversion stub in this
            // file.
            bool r3 = (bool)t7;
            invoker.Invoke(null, t7);
            invoker.Invoke(null);
        }
        // 5
        public static void GUI_Inventory_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t8 = default(UnityEngine.Object);
            UnityEngine.Object t9 = default(UnityEngine.Object);
            // r4 = false, because two nulls are equal under Unity's ==.
            bool r4 = t8 != t9;
            invoker.Invoke(null, t8, t9);
            invoker.Invoke(null);
        }
        // 6
        public static void GUI_Inventory_Extend_op_Equality()
        {
            // The Inventory_Extend group repeats the three shapes without change. Only the local
            // names t10, t11 and r5 move on in the running numbering.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t10 = default(UnityEngine.Object);
            UnityEngine.Object t11 = default(UnityEngine.Object);
            bool r5 = t10 == t11;
            // The operands are passed left then right, t10 then t11, in the same order as the
            // comparison above.
            invoker.Invoke(null, t10, t11);
            invoker.Invoke(null);
        }
        // 7
        public static void GUI_Inventory_Extend_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t12 = default(UnityEngine.Object);
            // With t12 null, r6 = false.
            bool r6 = (bool)t12;
            invoker.Invoke(null, t12);
            invoker.Invoke(null);
        }
        // 8
        public static void GUI_Inventory_Extend_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t13 = default(UnityEngine.Object);
            UnityEngine.Object t14 = default(UnityEngine.Object);
            // Both operands are null, so r7 = false.
            bool r7 = t13 != t14;
            invoker.Invoke(null, t13, t14);
            invoker.Invoke(null);
        }
        // 9
        public static void GUI_Inventory_Result_op_Equality()
        {
            // Local names continue the numbering across the file: t15 and t16 follow t13 and t14
            // from the previous stub.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t15 = default(UnityEngine.Object);
            UnityEngine.Object t16 = default(UnityEngine.Object);
            // r8 = true for two null operands.
            bool r8 = t15 == t16;
            invoker.Invoke(null, t15, t16);
            invoker.Invoke(null);
        }
        // 10
        public static void GUI_Inventory_Result_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t17 = default(UnityEngine.Object);
            // r9 = false for the null operand.
            bool r9 = (bool)t17;
            invoker.Invoke(null, t17);
            invoker.Invoke(null);
        }
        // 11
        public static void GUI_Inventory_Result_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t18 = default(UnityEngine.Object);
            UnityEngine.Object t19 = default(UnityEngine.Object);
            // r10 = false, the negation of the true equality result for the same null pair.
            bool r10 = t18 != t19;
            invoker.Invoke(null, t18, t19);
            invoker.Invoke(null);
        }
        // 12
        public static void GUI_InventoryItem_op_Equality()
        {
            // From InventoryItem onward the stubs still refer only to UnityEngine.Object, and no
            // InventoryItem type appears in the generic arguments.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t20 = default(UnityEngine.Object);
            UnityEngine.Object t21 = default(UnityEngine.Object);
            // r11 = true, since Unity's == treats two nulls as equal.
            bool r11 = t20 == t21;
            invoker.Invoke(null, t20, t21);
            // Keeping the operand-free call next to the full call in each stub puts both call
            // forms in code for this invoker type.
            invoker.Invoke(null);
        }
        // 13
        public static void GUI_InventoryItem_op_Implicit()
        {
            // The unary conversion closure is rebuilt here with the same two type arguments as in
            // the earlier conversion stubs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t22 = default(UnityEngine.Object);
            // r12 = false.
            bool r12 = (bool)t22;
            invoker.Invoke(null, t22);
            invoker.Invoke(null);
        }
        // 14
        public static void GUI_InventoryItem_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t23 = default(UnityEngine.Object);
            UnityEngine.Object t24 = default(UnityEngine.Object);
            // r13 = false.
            bool r13 = t23 != t24;
            invoker.Invoke(null, t23, t24);
            invoker.Invoke(null);
        }
        // 15
        public static void GUI_InventoryItemSell_op_Equality()
        {
            // InventoryItemSell uses the same equality closure. If StaticFunctionInvoker's type
            // parameters ever change, every construction of this shape must change with them.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t25 = default(UnityEngine.Object);
            UnityEngine.Object t26 = default(UnityEngine.Object);
            // r14 = true.
            bool r14 = t25 == t26;
            invoker.Invoke(null, t25, t26);
            invoker.Invoke(null);
        }
        // 16
        public static void GUI_InventoryItemSell_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t27 = default(UnityEngine.Object);
            // r15 = false, because a null UnityEngine.Object converts to false.
            bool r15 = (bool)t27;
            invoker.Invoke(null, t27);
            invoker.Invoke(null);
        }
        // 17
        public static void GUI_InventoryItemSell_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t28 = default(UnityEngine.Object);
            UnityEngine.Object t29 = default(UnityEngine.Object);
            // r16 = false.
            bool r16 = t28 != t29;
            invoker.Invoke(null, t28, t29);
            invoker.Invoke(null);
        }
        // 18
        public static void GUI_Item_LevelDiff_op_Equality()
        {
            // The Item_LevelDiff group follows with the same three shapes; the underscore-joined
            // name changes nothing in the body.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t30 = default(UnityEngine.Object);
            UnityEngine.Object t31 = default(UnityEngine.Object);
            // r17 = true.
            bool r17 = t30 == t31;
            invoker.Invoke(null, t30, t31);
            invoker.Invoke(null);
        }
        // 19
        public static void GUI_Item_LevelDiff_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t32 = default(UnityEngine.Object);
            // r18 = false.
            bool r18 = (bool)t32;
            invoker.Invoke(null, t32);
            invoker.Invoke(null);
        }
        // 20
        public static void GUI_Item_LevelDiff_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t33 = default(UnityEngine.Object);
            UnityEngine.Object t34 = default(UnityEngine.Object);
            // r19 = false.
            bool r19 = t33 != t34;
            invoker.Invoke(null, t33, t34);
            invoker.Invoke(null);
        }
        // 21
        public static void GUI_ItemAcquisition_op_Equality()
        {
            // ItemAcquisition repeats the equality closure over (Object, Object, bool).
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t35 = default(UnityEngine.Object);
            UnityEngine.Object t36 = default(UnityEngine.Object);
            // r20 = true.
            bool r20 = t35 == t36;
            invoker.Invoke(null, t35, t36);
            invoker.Invoke(null);
        }
        // 22
        public static void GUI_ItemAcquisition_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t37 = default(UnityEngine.Object);
            // r21 = false.
            bool r21 = (bool)t37;
            invoker.Invoke(null, t37);
            invoker.Invoke(null);
        }
        // 23
        public static void GUI_ItemAcquisition_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t38 = default(UnityEngine.Object);
            UnityEngine.Object t39 = default(UnityEngine.Object);
            // r22 = false.
            bool r22 = t38 != t39;
            invoker.Invoke(null, t38, t39);
            invoker.Invoke(null);
        }
        // 24
        public static void GUI_ItemChasing_op_Equality()
        {
            // The ItemChasing stubs follow the same three-shape pattern.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t40 = default(UnityEngine.Object);
            UnityEngine.Object t41 = default(UnityEngine.Object);
            // r23 = true.
            bool r23 = t40 == t41;
            invoker.Invoke(null, t40, t41);
            invoker.Invoke(null);
        }
        // 25
        public static void GUI_ItemChasing_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t42 = default(UnityEngine.Object);
            // r24 = false.
            bool r24 = (bool)t42;
            invoker.Invoke(null, t42);
            invoker.Invoke(null);
        }
        // 26
        public static void GUI_ItemChasing_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t43 = default(UnityEngine.Object);
            UnityEngine.Object t44 = default(UnityEngine.Object);
            // r25 = false.
            bool r25 = t43 != t44;
            invoker.Invoke(null, t43, t44);
            invoker.Invoke(null);
        }
        // 27
        public static void GUI_ItemContainer_op_Equality()
        {
            // ItemContainer begins a run of three related groups: ItemContainer,
            // ItemContainer_Event and ItemContainer_Sell. All of them use identical bodies.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t45 = default(UnityEngine.Object);
            UnityEngine.Object t46 = default(UnityEngine.Object);
            // r26 = true.
            bool r26 = t45 == t46;
            invoker.Invoke(null, t45, t46);
            invoker.Invoke(null);
        }
        // 28
        public static void GUI_ItemContainer_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t47 = default(UnityEngine.Object);
            // r27 = false.
            bool r27 = (bool)t47;
            invoker.Invoke(null, t47);
            invoker.Invoke(null);
        }
        // 29
        public static void GUI_ItemContainer_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t48 = default(UnityEngine.Object);
            UnityEngine.Object t49 = default(UnityEngine.Object);
            // r28 = false.
            bool r28 = t48 != t49;
            invoker.Invoke(null, t48, t49);
            invoker.Invoke(null);
        }
        // 30
        public static void GUI_ItemContainer_Event_op_Equality()
        {
            // ItemContainer_Event has the same equality closure; the suffix in the method name
            // adds no type argument.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t50 = default(UnityEngine.Object);
            UnityEngine.Object t51 = default(UnityEngine.Object);
            // r29 = true.
            bool r29 = t50 == t51;
            invoker.Invoke(null, t50, t51);
            invoker.Invoke(null);
        }
        // 31
        public static void GUI_ItemContainer_Event_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t52 = default(UnityEngine.Object);
            // r30 = false.
            bool r30 = (bool)t52;
            invoker.Invoke(null, t52);
            invoker.Invoke(null);
        }
        // 32
        public static void GUI_ItemContainer_Event_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t53 = default(UnityEngine.Object);
            UnityEngine.Object t54 = default(UnityEngine.Object);
            // r31 = false.
            bool r31 = t53 != t54;
            invoker.Invoke(null, t53, t54);
            invoker.Invoke(null);
        }
        // 33
        public static void GUI_ItemContainer_Sell_op_Equality()
        {
            // ItemContainer_Sell repeats the equality shape once more.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t55 = default(UnityEngine.Object);
            UnityEngine.Object t56 = default(UnityEngine.Object);
            // r32 = true.
            bool r32 = t55 == t56;
            invoker.Invoke(null, t55, t56);
            invoker.Invoke(null);
        }
        // 34
        public static void GUI_ItemContainer_Sell_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t57 = default(UnityEngine.Object);
            // r33 = false.
            bool r33 = (bool)t57;
            invoker.Invoke(null, t57);
            invoker.Invoke(null);
        }
        // 35
        public static void GUI_ItemContainer_Sell_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t58 = default(UnityEngine.Object);
            UnityEngine.Object t59 = default(UnityEngine.Object);
            // r34 = false.
            bool r34 = t58 != t59;
            invoker.Invoke(null, t58, t59);
            invoker.Invoke(null);
        }
        // 36
        public static void GUI_ItemContainerElement_op_Equality()
        {
            // ItemContainerElement uses the two-operand equality closure again.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t60 = default(UnityEngine.Object);
            UnityEngine.Object t61 = default(UnityEngine.Object);
            // r35 = true.
            bool r35 = t60 == t61;
            invoker.Invoke(null, t60, t61);
            invoker.Invoke(null);
        }
        // 37
        public static void GUI_ItemContainerElement_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t62 = default(UnityEngine.Object);
            // r36 = false.
            bool r36 = (bool)t62;
            invoker.Invoke(null, t62);
            invoker.Invoke(null);
        }
        // 38
        public static void GUI_ItemContainerElement_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t63 = default(UnityEngine.Object);
            UnityEngine.Object t64 = default(UnityEngine.Object);
            // r37 = false.
            bool r37 = t63 != t64;
            invoker.Invoke(null, t63, t64);
            invoker.Invoke(null);
        }
        // 39
        public static void GUI_ItemLevelInfoElement_op_Equality()
        {
            // ItemLevelInfoElement follows the same pattern; numbering has reached t65.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t65 = default(UnityEngine.Object);
            UnityEngine.Object t66 = default(UnityEngine.Object);
            // r38 = true.
            bool r38 = t65 == t66;
            invoker.Invoke(null, t65, t66);
            invoker.Invoke(null);
        }
        // 40
        public static void GUI_ItemLevelInfoElement_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t67 = default(UnityEngine.Object);
            // r39 = false.
            bool r39 = (bool)t67;
            invoker.Invoke(null, t67);
            invoker.Invoke(null);
        }
        // 41
        public static void GUI_ItemLevelInfoElement_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t68 = default(UnityEngine.Object);
            UnityEngine.Object t69 = default(UnityEngine.Object);
            // r40 = false.
            bool r40 = t68 != t69;
            invoker.Invoke(null, t68, t69);
            invoker.Invoke(null);
        }
        // 42
        public static void GUI_ItemList_op_Equality()
        {
            // ItemList starts another group of the three shapes.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t70 = default(UnityEngine.Object);
            UnityEngine.Object t71 = default(UnityEngine.Object);
            // r41 = true.
            bool r41 = t70 == t71;
            invoker.Invoke(null, t70, t71);
            invoker.Invoke(null);
        }
        // 43
        public static void GUI_ItemList_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t72 = default(UnityEngine.Object);
            // r42 = false.
            bool r42 = (bool)t72;
            invoker.Invoke(null, t72);
            invoker.Invoke(null);
        }
        // 44
        public static void GUI_ItemList_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t73 = default(UnityEngine.Object);
            UnityEngine.Object t74 = default(UnityEngine.Object);
            // r43 = false.
            bool r43 = t73 != t74;
            invoker.Invoke(null, t73, t74);
            invoker.Invoke(null);
        }
        // 45
        public static void GUI_ItemManagement_SelectTab_op_Equality()
        {
            // ItemManagement_SelectTab repeats the equality closure.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t75 = default(UnityEngine.Object);
            UnityEngine.Object t76 = default(UnityEngine.Object);
            // r44 = true.
            bool r44 = t75 == t76;
            invoker.Invoke(null, t75, t76);
            invoker.Invoke(null);
        }
        // 46
        public static void GUI_ItemManagement_SelectTab_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t77 = default(UnityEngine.Object);
            // r45 = false.
            bool r45 = (bool)t77;
            invoker.Invoke(null, t77);
            invoker.Invoke(null);
        }
        // 47
        public static void GUI_ItemManagement_SelectTab_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t78 = default(UnityEngine.Object);
            UnityEngine.Object t79 = default(UnityEngine.Object);
            // r46 = false.
            bool r46 = t78 != t79;
            invoker.Invoke(null, t78, t79);
            invoker.Invoke(null);
        }
        // 48
        public static void GUI_ItemSimpleList_op_Equality()
        {
            // ItemSimpleList follows the same pattern.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t80 = default(UnityEngine.Object);
            UnityEngine.Object t81 = default(UnityEngine.Object);
            // r47 = true.
            bool r47 = t80 == t81;
            invoker.Invoke(null, t80, t81);
            invoker.Invoke(null);
        }
        // 49
        public static void GUI_ItemSimpleList_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t82 = default(UnityEngine.Object);
            // r48 = false.
            bool r48 = (bool)t82;
            invoker.Invoke(null, t82);
            invoker.Invoke(null);
        }
        // 50
        public static void GUI_ItemSimpleList_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t83 = default(UnityEngine.Object);
            UnityEngine.Object t84 = default(UnityEngine.Object);
            // r49 = false.
            bool r49 = t83 != t84;
            invoker.Invoke(null, t83, t84);
            invoker.Invoke(null);
        }
       
        // 51
        public static void GUI_ItemSlotTrigger_op_Equality()
        {
            // ItemSlotTrigger starts with the equality stub, numbered 51.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t85 = default(UnityEngine.Object);
            UnityEngine.Object t86 = default(UnityEngine.Object);
            // r50 = true.
            bool r50 = t85 == t86;
            invoker.Invoke(null, t85, t86);
            invoker.Invoke(null);
        }
        // 52
        public static void GUI_ItemSlotTrigger_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t87 = default(UnityEngine.Object);
            // r51 = false.
            bool r51 = (bool)t87;
            invoker.Invoke(null, t87);
            invoker.Invoke(null);
        }
        // 53
        public static void GUI_ItemSlotTrigger_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t88 = default(UnityEngine.Object);
            UnityEngine.Object t89 = default(UnityEngine.Object);
            // r52 = false.
            bool r52 = t88 != t89;
            invoker.Invoke(null, t88, t89);
            invoker.Invoke(null);
        }
        // 54
        public static void GUI_ItemTooltipTrriger_op_Equality()
        {
            // ItemTooltipTrriger is used as it stands in the method names. The bodies are the same
            // as every other group's.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t90 = default(UnityEngine.Object);
            UnityEngine.Object t91 = default(UnityEngine.Object);
            // r53 = true.
            bool r53 = t90 == t91;
            invoker.Invoke(null, t90, t91);
            invoker.Invoke(null);
        }
        // 55
        public static void GUI_ItemTooltipTrriger_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t92 = default(UnityEngine.Object);
            // r54 = false.
            bool r54 = (bool)t92;
            invoker.Invoke(null, t92);
            invoker.Invoke(null);
        }
        // 56
        public static void GUI_ItemTooltipTrriger_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t93 = default(UnityEngine.Object);
            UnityEngine.Object t94 = default(UnityEngine.Object);
            // r55 = false.
            bool r55 = t93 != t94;
            invoker.Invoke(null, t93, t94);
            invoker.Invoke(null);
        }
        // 57
        public static void GUI_ItemType_Count_op_Equality()
        {
            // ItemType_Count uses the same equality closure over UnityEngine.Object.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t95 = default(UnityEngine.Object);
            UnityEngine.Object t96 = default(UnityEngine.Object);
            // r56 = true.
            bool r56 = t95 == t96;
            invoker.Invoke(null, t95, t96);
            invoker.Invoke(null);
        }
        // 58
        public static void GUI_ItemType_Count_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t97 = default(UnityEngine.Object);
            // r57 = false.
            bool r57 = (bool)t97;
            invoker.Invoke(null, t97);
            invoker.Invoke(null);
        }
        // 59
        public static void GUI_ItemType_Count_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t98 = default(UnityEngine.Object);
            UnityEngine.Object t99 = default(UnityEngine.Object);
            // r58 = false.
            bool r58 = t98 != t99;
            invoker.Invoke(null, t98, t99);
            invoker.Invoke(null);
        }
        // 60
        public static void GUI_Layout_Optimizer_op_Equality()
        {
            // Layout_Optimizer repeats the three shapes; from here on the locals run into
            // three-digit numbers, t100 onward.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t100 = default(UnityEngine.Object);
            UnityEngine.Object t101 = default(UnityEngine.Object);
            // r59 = true.
            bool r59 = t100 == t101;
            invoker.Invoke(null, t100, t101);
            invoker.Invoke(null);
        }
        // 61
        public static void GUI_Layout_Optimizer_op_Implicit()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t102 = default(UnityEngine.Object);
            // r60 = false.
            bool r60 = (bool)t102;
            invoker.Invoke(null, t102);
            invoker.Invoke(null);
        }
        // 62
        public static void GUI_Layout_Optimizer_op_Inequality()
        {
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t103 = default(UnityEngine.Object);
            UnityEngine.Object t104 = default(UnityEngine.Object);
            // r61 = false.
            bool r61 = t103 != t104;
            invoker.Invoke(null, t103, t104);
            invoker.Invoke(null);
        }
        // 63
        public static void GUI_Layout_Rebuilder_op_Equality()
        {
            // Layout_Rebuilder is the final group. It has only an equality stub and a conversion
            // stub, numbered 63 and 64.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);

            UnityEngine.Object t105 = default(UnityEngine.Object);
            UnityEngine.Object t106 = default(UnityEngine.Object);
            // r62 = true, because both operands are null.
            bool r62 = t105 == t106;
            invoker.Invoke(null, t105, t106);
            invoker.Invoke(null);
        }
        // 64
        public static void GUI_Layout_Rebuilder_op_Implicit()
        {
            // The file's last invoker has the single-operand (Object, bool) closure.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);

            UnityEngine.Object t107 = default(UnityEngine.Object);
            // r63 = false, because the operand is null.
            bool r63 = (bool)t107;
            invoker.Invoke(null, t107);
            // As in every stub, the operand-free call comes after the full call.
            invoker.Invoke(null);
        }
    }
}
