/*
 * Builds direct uses of Unity's UnityEngine.Object equality, inequality and bool-conversion
 * operators, and of three UI properties. Each use is paired with a StaticFunctionInvoker or
 * InstancePropertyAccessor whose generic arguments are the same parameter and result types. Every
 * method takes no arguments, returns nothing, shares no state with the others and can be called in
 * any order. All operands and receivers are null locals, and the values produced are discarded, so
 * each method only references members and generic instantiations. The operator stubs named after
 * the various Timeline, rendering, 2D and UI types all bind to UnityEngine.Object, because those
 * types inherit its operators, so their invokers have identical type arguments.
 */
using System;
using System.Collections.Concurrent;
using UnityEngine;
using Ludiq;

namespace Ludiq.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Bool-conversion stub listed under Timeline.AudioPlayableAsset. The conversion is
        /// declared on UnityEngine.Object, so v is typed as that base class rather than as the
        /// asset type, and the call binds to the inherited operator.
        /// </summary>
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
        {
            // v stays null, and Unity's conversion treats a null reference as no live object, so
            // the cast on the next line yields false.
            UnityEngine.Object v = null;
            // The explicit cast syntax calls Unity's implicit operator bool. Traced with v ==
            // null, result is false; a destroyed object would also give false.
            bool result = (bool)v;
            // The generic arguments mirror the operator's signature: one UnityEngine.Object
            // parameter and a bool result. The constructor's only argument is null here and in
            // every stub below.
            var cast_UnityEngine_Timeline_AudioPlayableAsset_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This Invoke form passes the operand after a leading null first argument. For a
            // static operator there is no instance to pass.
            cast_UnityEngine_Timeline_AudioPlayableAsset_op_Implicit.Invoke(null, v);
            // The second Invoke form is called with just the null first argument. This references
            // that form separately from the one above.
            cast_UnityEngine_Timeline_AudioPlayableAsset_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under AudioPlayableAsset. The != binds to UnityEngine.Object's operator,
        /// because the asset type inherits it rather than declaring its own.
        /// </summary>
        public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // Two null references denote the same absent object under Unity's comparison, so !=
            // yields false here.
            bool result = lhs != rhs;
            // Three type arguments: the two UnityEngine.Object operands followed by the bool
            // result, in the same order as the operator's parameters.
            var cast_UnityEngine_Timeline_AudioPlayableAsset_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The operands go in the same left-to-right order as the expression above, after the
            // null first argument.
            cast_UnityEngine_Timeline_AudioPlayableAsset_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_AudioPlayableAsset_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.AudioTrack. In this file, every equality and inequality
        /// stub closes its invoker over the same three type arguments, because all of them bind to
        /// UnityEngine.Object's operators.
        /// </summary>
        public static void UnityEngine_Timeline_AudioTrack_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // Both sides are null, so Unity's == yields true. Unity's == also treats a destroyed
            // object compared with null as equal.
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_AudioTrack_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_AudioTrack_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_AudioTrack_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under AudioTrack; structurally identical to the AudioPlayableAsset
        /// one, with the same two-type invoker.
        /// </summary>
        public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_AudioTrack_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_AudioTrack_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_AudioTrack_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under AudioTrack. With both operands null the traced result is false.
        /// </summary>
        public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_AudioTrack_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_AudioTrack_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_AudioTrack_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.ControlPlayableAsset, binding to UnityEngine.Object's ==
        /// with the two null operands.
        /// </summary>
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // null == null under Unity's operator gives true.
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_ControlPlayableAsset_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under ControlPlayableAsset. The null v converts to false.
        /// </summary>
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_ControlPlayableAsset_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under ControlPlayableAsset. It pairs the direct != with a
        /// StaticFunctionInvoker over two objects and a bool.
        /// </summary>
        public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_ControlPlayableAsset_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_ControlPlayableAsset_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.ControlTrack. Its shape matches every other equality stub:
        /// null operands, direct ==, then both Invoke forms.
        /// </summary>
        public static void UnityEngine_Timeline_ControlTrack_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_ControlTrack_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlTrack_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_ControlTrack_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under ControlTrack. The single-parameter invoker matches the
        /// one-operand conversion.
        /// </summary>
        public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_ControlTrack_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlTrack_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_ControlTrack_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under ControlTrack. The traced result for two nulls is false.
        /// </summary>
        public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_ControlTrack_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_ControlTrack_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_ControlTrack_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.GroupTrack. The operands are typed as UnityEngine.Object,
        /// where the operator is declared.
        /// </summary>
        public static void UnityEngine_Timeline_GroupTrack_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_GroupTrack_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_GroupTrack_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_GroupTrack_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under GroupTrack. Casting the null v yields false.
        /// </summary>
        public static void UnityEngine_Timeline_GroupTrack_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_GroupTrack_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_GroupTrack_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_GroupTrack_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under GroupTrack, referencing both the operator and its two Invoke
        /// forms.
        /// </summary>
        public static void UnityEngine_Timeline_GroupTrack_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_GroupTrack_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_GroupTrack_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_GroupTrack_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.PlayableTrack. With both operands null, == yields true.
        /// </summary>
        public static void UnityEngine_Timeline_PlayableTrack_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_PlayableTrack_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_PlayableTrack_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_PlayableTrack_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under PlayableTrack, using the one-operand invoker with a bool
        /// result.
        /// </summary>
        public static void UnityEngine_Timeline_PlayableTrack_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_PlayableTrack_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_PlayableTrack_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_PlayableTrack_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under PlayableTrack. It resolves to the same inherited operator as the
        /// other track types.
        /// </summary>
        public static void UnityEngine_Timeline_PlayableTrack_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_PlayableTrack_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_PlayableTrack_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_PlayableTrack_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Timeline.TimelineAsset. The asset inherits UnityEngine.Object's ==,
        /// so no asset-specific type appears in the body.
        /// </summary>
        public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Timeline_TimelineAsset_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_TimelineAsset_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_TimelineAsset_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under TimelineAsset. The null operand gives false.
        /// </summary>
        public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Timeline_TimelineAsset_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_TimelineAsset_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Timeline_TimelineAsset_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under TimelineAsset, the last of the Timeline entries; the next stubs
        /// move to rendering and scene types.
        /// </summary>
        public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Timeline_TimelineAsset_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Timeline_TimelineAsset_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Timeline_TimelineAsset_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under TrailRenderer. A component type, but it still binds to
        /// UnityEngine.Object's == with null operands that give true.
        /// </summary>
        public static void UnityEngine_TrailRenderer_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_TrailRenderer_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_TrailRenderer_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_TrailRenderer_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under TrailRenderer. Unity's cast reports false for the null v.
        /// </summary>
        public static void UnityEngine_TrailRenderer_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_TrailRenderer_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_TrailRenderer_op_Implicit.Invoke(null, v);
            cast_UnityEngine_TrailRenderer_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under TrailRenderer, with the same three-type invoker as every
        /// comparison stub here.
        /// </summary>
        public static void UnityEngine_TrailRenderer_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_TrailRenderer_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_TrailRenderer_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_TrailRenderer_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Transform. The operands are declared as UnityEngine.Object, not
        /// Transform, because that is where the operator lives.
        /// </summary>
        public static void UnityEngine_Transform_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Transform_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Transform_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Transform_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under Transform. Traced with null, the result is false.
        /// </summary>
        public static void UnityEngine_Transform_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Transform_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Transform_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Transform_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under Transform. The two null operands compare as not unequal, so the
        /// result is false.
        /// </summary>
        public static void UnityEngine_Transform_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Transform_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Transform_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Transform_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under Tree, following the same null-operand pattern and both Invoke forms.
        /// </summary>
        public static void UnityEngine_Tree_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_Tree_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Tree_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Tree_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under Tree, using a single UnityEngine.Object operand and a bool
        /// result.
        /// </summary>
        public static void UnityEngine_Tree_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_Tree_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_Tree_op_Implicit.Invoke(null, v);
            cast_UnityEngine_Tree_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under Tree. The invoker's type arguments match the direct != call above
        /// them.
        /// </summary>
        public static void UnityEngine_Tree_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_Tree_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_Tree_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_Tree_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under U2D.SpriteAtlas. The atlas is an asset type that inherits
        /// UnityEngine.Object's operators.
        /// </summary>
        public static void UnityEngine_U2D_SpriteAtlas_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_U2D_SpriteAtlas_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_U2D_SpriteAtlas_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_U2D_SpriteAtlas_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under SpriteAtlas. null converts to false.
        /// </summary>
        public static void UnityEngine_U2D_SpriteAtlas_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_U2D_SpriteAtlas_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_U2D_SpriteAtlas_op_Implicit.Invoke(null, v);
            cast_UnityEngine_U2D_SpriteAtlas_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under SpriteAtlas, referencing the operator both directly and through
        /// the invoker.
        /// </summary>
        public static void UnityEngine_U2D_SpriteAtlas_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_U2D_SpriteAtlas_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_U2D_SpriteAtlas_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_U2D_SpriteAtlas_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.AspectRatioFitter, the first of the UI component entries; it is
        /// still bound to UnityEngine.Object's ==.
        /// </summary>
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_AspectRatioFitter_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_AspectRatioFitter_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_AspectRatioFitter_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under AspectRatioFitter. The cast of a null reference yields false.
        /// </summary>
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_AspectRatioFitter_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_AspectRatioFitter_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_AspectRatioFitter_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under AspectRatioFitter. For two nulls it yields false.
        /// </summary>
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_AspectRatioFitter_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_AspectRatioFitter_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_AspectRatioFitter_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Property stub for Button.interactable. It reads and writes the property directly, then
        /// closes an InstancePropertyAccessor over Button and bool and references its getter and
        /// setter.
        /// </summary>
        public static void UnityEngine_UI_Button_interactable()
        {
            // u is null, so reading interactable on the next line throws NullReferenceException if
            // this method runs. Every later line then matters only as a compiled reference.
            UnityEngine.UI.Button u = null;
            bool value = u.interactable;
            // false is only the written value; any bool would reference the same setter.
            u.interactable = false;
            // The type arguments are the declaring type and the property type, unlike the operator
            // stubs, which use UnityEngine.Object throughout.
            var cast_UnityEngine_UI_Button_interactable = new InstancePropertyAccessor<UnityEngine.UI.Button, bool>(null);
            // The getter and setter calls both pass null as their first argument, and the setter
            // also receives false, matching the direct write above.
            cast_UnityEngine_UI_Button_interactable.GetValue(null);
            cast_UnityEngine_UI_Button_interactable.SetValue(null, false);
        }

        /// <summary>
        /// Equality stub under UI.Button. Button inherits UnityEngine.Object's ==, so the operands
        /// use the base type.
        /// </summary>
        public static void UnityEngine_UI_Button_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_Button_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Button_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Button_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under Button. The null operand converts to false.
        /// </summary>
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_Button_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Button_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_Button_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under Button. It is kept separate from the interactable property stub,
        /// which uses an accessor rather than an invoker.
        /// </summary>
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_Button_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Button_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Button_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.CanvasScaler. With both operands null, == yields true.
        /// </summary>
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_CanvasScaler_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_CanvasScaler_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_CanvasScaler_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under CanvasScaler, with the one-operand invoker.
        /// </summary>
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_CanvasScaler_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_CanvasScaler_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_CanvasScaler_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under CanvasScaler, bound to the inherited operator.
        /// </summary>
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_CanvasScaler_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_CanvasScaler_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_CanvasScaler_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.ContentSizeFitter, with null operands and both Invoke forms.
        /// </summary>
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_ContentSizeFitter_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_ContentSizeFitter_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_ContentSizeFitter_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under ContentSizeFitter. The traced result is false.
        /// </summary>
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_ContentSizeFitter_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_ContentSizeFitter_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_ContentSizeFitter_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under ContentSizeFitter. The three-type invoker matches the operator's
        /// two operands and bool result.
        /// </summary>
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_ContentSizeFitter_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_ContentSizeFitter_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_ContentSizeFitter_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.Dropdown. It is bound to UnityEngine.Object's == like every
        /// comparison stub in this file.
        /// </summary>
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_Dropdown_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Dropdown_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Dropdown_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under Dropdown. The null v converts to false.
        /// </summary>
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_Dropdown_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Dropdown_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_Dropdown_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under Dropdown. Two nulls give false.
        /// </summary>
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_Dropdown_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Dropdown_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Dropdown_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.GraphicRaycaster, with the operands typed as the base
        /// UnityEngine.Object.
        /// </summary>
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_GraphicRaycaster_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GraphicRaycaster_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_GraphicRaycaster_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under GraphicRaycaster, referencing the cast directly and through
        /// the invoker.
        /// </summary>
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_GraphicRaycaster_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GraphicRaycaster_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_GraphicRaycaster_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under GraphicRaycaster, in the same shape as the equality stub above it.
        /// </summary>
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_GraphicRaycaster_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GraphicRaycaster_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_GraphicRaycaster_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.GridLayoutGroup. null == null yields true.
        /// </summary>
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_GridLayoutGroup_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GridLayoutGroup_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_GridLayoutGroup_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under GridLayoutGroup. The null operand gives false.
        /// </summary>
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_GridLayoutGroup_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GridLayoutGroup_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_GridLayoutGroup_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under GridLayoutGroup, with the same invoker type arguments as the other
        /// comparisons.
        /// </summary>
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_GridLayoutGroup_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_GridLayoutGroup_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_GridLayoutGroup_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Equality stub under UI.HorizontalLayoutGroup, following the shared null-operand pattern.
        /// </summary>
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_HorizontalLayoutGroup_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under HorizontalLayoutGroup. Unity's cast of null is false.
        /// </summary>
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_HorizontalLayoutGroup_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under HorizontalLayoutGroup. The traced result for two null operands is
        /// false.
        /// </summary>
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_HorizontalLayoutGroup_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_HorizontalLayoutGroup_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Property stub for Image.color. Color is a struct, so the accessor's value type argument
        /// is a value type here, unlike the interactable and sprite stubs.
        /// </summary>
        public static void UnityEngine_UI_Image_color()
        {
            // As with the Button stub, the null u makes the read on the next line throw
            // NullReferenceException if the method runs.
            UnityEngine.UI.Image u = null;
            UnityEngine.Color value = u.color;
            // default(UnityEngine.Color) has all four components r, g, b and a set to 0, so this
            // writes transparent black.
            u.color = default(UnityEngine.Color);
            var cast_UnityEngine_UI_Image_color = new InstancePropertyAccessor<UnityEngine.UI.Image, UnityEngine.Color>(null);
            cast_UnityEngine_UI_Image_color.GetValue(null);
            // The setter call receives the same default(Color) value as the direct write above,
            // after the null first argument.
            cast_UnityEngine_UI_Image_color.SetValue(null, default(UnityEngine.Color));
        }

        /// <summary>
        /// Equality stub under UI.Image. It sits beside the color and sprite property stubs but
        /// binds to UnityEngine.Object's ==.
        /// </summary>
        public static void UnityEngine_UI_Image_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_Image_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Image_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Image_op_Equality.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub under Image. The null v converts to false.
        /// </summary>
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.Object v = null;
            bool result = (bool)v;
            var cast_UnityEngine_UI_Image_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Image_op_Implicit.Invoke(null, v);
            cast_UnityEngine_UI_Image_op_Implicit.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under Image. For two nulls it yields false.
        /// </summary>
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs != rhs;
            var cast_UnityEngine_UI_Image_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_Image_op_Inequality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_Image_op_Inequality.Invoke(null);
        }

        /// <summary>
        /// Property stub for Image.sprite. Sprite is a class, so the value written below is a null
        /// reference rather than a zeroed struct.
        /// </summary>
        public static void UnityEngine_UI_Image_sprite()
        {
            UnityEngine.UI.Image u = null;
            UnityEngine.Sprite value = u.sprite;
            // default(UnityEngine.Sprite) is null, so this writes a null sprite. It is never
            // reached when the method runs, because the read on the previous line already
            // dereferences the null u.
            u.sprite = default(UnityEngine.Sprite);
            var cast_UnityEngine_UI_Image_sprite = new InstancePropertyAccessor<UnityEngine.UI.Image, UnityEngine.Sprite>(null);
            // GetValue receives null as its only argument, as in the other two accessor stubs.
            cast_UnityEngine_UI_Image_sprite.GetValue(null);
            cast_UnityEngine_UI_Image_sprite.SetValue(null, default(UnityEngine.Sprite));
        }

        /// <summary>
        /// Equality stub under UI.InputField, the last entry here. It is bound to
        /// UnityEngine.Object's ==, and with both operands null the result is true.
        /// </summary>
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            bool result = lhs == rhs;
            var cast_UnityEngine_UI_InputField_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cast_UnityEngine_UI_InputField_op_Equality.Invoke(null, lhs, rhs);
            cast_UnityEngine_UI_InputField_op_Equality.Invoke(null);
        }
    }
}
