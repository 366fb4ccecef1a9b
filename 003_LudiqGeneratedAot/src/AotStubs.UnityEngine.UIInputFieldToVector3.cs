/*
 * Applies each of a set of operators once to null references or zero values, then builds a
 * StaticFunctionInvoker whose type arguments match that operator's signature and invokes it twice.
 * The operators are the bool conversion, == and != inherited by UnityEngine.UI component types,
 * and the arithmetic, comparison and conversion operators of Vector2 and Vector3. Each method
 * stands alone: no shared state, no call order, and none of the computed results is read
 * afterwards. Together they give an ahead-of-time build concrete references to every operator and
 * every StaticFunctionInvoker instantiation listed here, so those exact generic shapes have code
 * to compile.
 */
using UnityEngine;

namespace Ludiq.Generated.Aot
{
	public partial class AotStubs
	{

		/// <summary>
		/// The conversion used here is UnityEngine.Object's implicit bool operator, which
		/// InputField inherits, so the operator's parameter type is Object rather than InputField.
		/// </summary>
		public static void UnityEngine_UI_InputField_op_Implicit()
		{
			// A null reference is enough, because only the reference to the operator matters;
			// casting a null Object to bool yields false.
			UnityEngine.UI.InputField obj0 = null;
			var val0 = (bool)obj0;
			// Object resolves to UnityEngine.Object because only the UnityEngine namespace is
			// imported; <Object, bool> lists the operator's single parameter and then its result.
			var func0 = new StaticFunctionInvoker<Object, bool>(null);
			// The target is null because an operator is static and has no instance; the operand
			// follows in the same order as the type arguments.
			func0.Invoke(null, obj0);
			// This second call passes the target alone, with no operands, giving another call
			// shape on the same invoker.
			func0.Invoke(null);
		}

		/// <summary>
		/// != on two InputField references binds to the operator declared on UnityEngine.Object;
		/// with both operands null it evaluates to false.
		/// </summary>
		public static void UnityEngine_UI_InputField_op_Inequality()
		{
			UnityEngine.UI.InputField obj1 = null;
			UnityEngine.UI.InputField obj2 = null;
			var val1 = obj1 != obj2;
			// Three type arguments: the two operands in parameter order, then the bool result.
			var func1 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func1.Invoke(null, obj1, obj2);
			func1.Invoke(null);
		}

		/// <summary>
		/// Unity's Object equality treats two null references as equal, so val2 is true here.
		/// </summary>
		public static void UnityEngine_UI_LayoutElement_op_Equality()
		{
			UnityEngine.UI.LayoutElement obj3 = null;
			UnityEngine.UI.LayoutElement obj4 = null;
			var val2 = obj3 == obj4;
			var func2 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func2.Invoke(null, obj3, obj4);
			func2.Invoke(null);
		}

		/// <summary>
		/// Every bool-conversion method in the UI section builds the same &lt;Object, bool&gt;
		/// invoker; only the static type of the local differs.
		/// </summary>
		public static void UnityEngine_UI_LayoutElement_op_Implicit()
		{
			UnityEngine.UI.LayoutElement obj5 = null;
			var val3 = (bool)obj5;
			var func3 = new StaticFunctionInvoker<Object, bool>(null);
			func3.Invoke(null, obj5);
			func3.Invoke(null);
		}

		/// <summary>
		/// Mirrors the Equality method with !=; if either is edited, keep the operand order and the
		/// Object, Object, bool type arguments in step.
		/// </summary>
		public static void UnityEngine_UI_LayoutElement_op_Inequality()
		{
			UnityEngine.UI.LayoutElement obj6 = null;
			UnityEngine.UI.LayoutElement obj7 = null;
			var val4 = obj6 != obj7;
			var func4 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func4.Invoke(null, obj6, obj7);
			func4.Invoke(null);
		}

		/// <summary>
		/// Mask's operators also resolve to UnityEngine.Object's, so this repeats the two-Object
		/// equality shape with a new call site.
		/// </summary>
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			UnityEngine.UI.Mask obj8 = null;
			UnityEngine.UI.Mask obj9 = null;
			var val5 = obj8 == obj9;
			var func5 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func5.Invoke(null, obj8, obj9);
			func5.Invoke(null);
		}

		/// <summary>
		/// Same bool-conversion pattern as above; a null Mask converts to false.
		/// </summary>
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			UnityEngine.UI.Mask obj10 = null;
			var val6 = (bool)obj10;
			var func6 = new StaticFunctionInvoker<Object, bool>(null);
			func6.Invoke(null, obj10);
			func6.Invoke(null);
		}

		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			UnityEngine.UI.Mask obj11 = null;
			UnityEngine.UI.Mask obj12 = null;
			var val7 = obj11 != obj12;
			var func7 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func7.Invoke(null, obj11, obj12);
			func7.Invoke(null);
		}

		/// <summary>
		/// Outline yields exactly the same invoker instantiation as the Mask methods; repeating a
		/// shape only adds another call site.
		/// </summary>
		public static void UnityEngine_UI_Outline_op_Equality()
		{
			UnityEngine.UI.Outline obj13 = null;
			UnityEngine.UI.Outline obj14 = null;
			var val8 = obj13 == obj14;
			var func8 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func8.Invoke(null, obj13, obj14);
			func8.Invoke(null);
		}

		public static void UnityEngine_UI_Outline_op_Implicit()
		{
			UnityEngine.UI.Outline obj15 = null;
			var val9 = (bool)obj15;
			var func9 = new StaticFunctionInvoker<Object, bool>(null);
			func9.Invoke(null, obj15);
			func9.Invoke(null);
		}

		public static void UnityEngine_UI_Outline_op_Inequality()
		{
			UnityEngine.UI.Outline obj16 = null;
			UnityEngine.UI.Outline obj17 = null;
			var val10 = obj16 != obj17;
			var func10 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func10.Invoke(null, obj16, obj17);
			func10.Invoke(null);
		}

		/// <summary>
		/// PositionAsUV1 follows the identical equality, conversion and inequality triple used for
		/// every UI type in this file.
		/// </summary>
		public static void UnityEngine_UI_PositionAsUV1_op_Equality()
		{
			UnityEngine.UI.PositionAsUV1 obj18 = null;
			UnityEngine.UI.PositionAsUV1 obj19 = null;
			var val11 = obj18 == obj19;
			var func11 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func11.Invoke(null, obj18, obj19);
			func11.Invoke(null);
		}

		public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
		{
			UnityEngine.UI.PositionAsUV1 obj20 = null;
			var val12 = (bool)obj20;
			var func12 = new StaticFunctionInvoker<Object, bool>(null);
			func12.Invoke(null, obj20);
			func12.Invoke(null);
		}

		public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
		{
			UnityEngine.UI.PositionAsUV1 obj21 = null;
			UnityEngine.UI.PositionAsUV1 obj22 = null;
			var val13 = obj21 != obj22;
			var func13 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func13.Invoke(null, obj21, obj22);
			func13.Invoke(null);
		}

		/// <summary>
		/// RawImage's == binds through inheritance to UnityEngine.Object, so the invoker still
		/// takes Object, not RawImage.
		/// </summary>
		public static void UnityEngine_UI_RawImage_op_Equality()
		{
			UnityEngine.UI.RawImage obj23 = null;
			UnityEngine.UI.RawImage obj24 = null;
			var val14 = obj23 == obj24;
			var func14 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func14.Invoke(null, obj23, obj24);
			func14.Invoke(null);
		}

		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			UnityEngine.UI.RawImage obj25 = null;
			var val15 = (bool)obj25;
			var func15 = new StaticFunctionInvoker<Object, bool>(null);
			func15.Invoke(null, obj25);
			func15.Invoke(null);
		}

		public static void UnityEngine_UI_RawImage_op_Inequality()
		{
			UnityEngine.UI.RawImage obj26 = null;
			UnityEngine.UI.RawImage obj27 = null;
			var val16 = obj26 != obj27;
			var func16 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func16.Invoke(null, obj26, obj27);
			func16.Invoke(null);
		}

		/// <summary>
		/// RectMask2D gets the same three methods; each one declares its own locals and touches no
		/// other method's state.
		/// </summary>
		public static void UnityEngine_UI_RectMask2D_op_Equality()
		{
			UnityEngine.UI.RectMask2D obj28 = null;
			UnityEngine.UI.RectMask2D obj29 = null;
			var val17 = obj28 == obj29;
			var func17 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func17.Invoke(null, obj28, obj29);
			func17.Invoke(null);
		}

		public static void UnityEngine_UI_RectMask2D_op_Implicit()
		{
			UnityEngine.UI.RectMask2D obj30 = null;
			var val18 = (bool)obj30;
			var func18 = new StaticFunctionInvoker<Object, bool>(null);
			func18.Invoke(null, obj30);
			func18.Invoke(null);
		}

		public static void UnityEngine_UI_RectMask2D_op_Inequality()
		{
			UnityEngine.UI.RectMask2D obj31 = null;
			UnityEngine.UI.RectMask2D obj32 = null;
			var val19 = obj31 != obj32;
			var func19 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func19.Invoke(null, obj31, obj32);
			func19.Invoke(null);
		}

		/// <summary>
		/// Two null Scrollbar references compare equal, so val20 is true.
		/// </summary>
		public static void UnityEngine_UI_Scrollbar_op_Equality()
		{
			UnityEngine.UI.Scrollbar obj33 = null;
			UnityEngine.UI.Scrollbar obj34 = null;
			var val20 = obj33 == obj34;
			var func20 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func20.Invoke(null, obj33, obj34);
			func20.Invoke(null);
		}

		public static void UnityEngine_UI_Scrollbar_op_Implicit()
		{
			UnityEngine.UI.Scrollbar obj35 = null;
			var val21 = (bool)obj35;
			var func21 = new StaticFunctionInvoker<Object, bool>(null);
			func21.Invoke(null, obj35);
			func21.Invoke(null);
		}

		public static void UnityEngine_UI_Scrollbar_op_Inequality()
		{
			UnityEngine.UI.Scrollbar obj36 = null;
			UnityEngine.UI.Scrollbar obj37 = null;
			var val22 = obj36 != obj37;
			var func22 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func22.Invoke(null, obj36, obj37);
			func22.Invoke(null);
		}

		/// <summary>
		/// Same equality shape for ScrollRect; the result is true for two nulls.
		/// </summary>
		public static void UnityEngine_UI_ScrollRect_op_Equality()
		{
			UnityEngine.UI.ScrollRect obj38 = null;
			UnityEngine.UI.ScrollRect obj39 = null;
			var val23 = obj38 == obj39;
			var func23 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func23.Invoke(null, obj38, obj39);
			func23.Invoke(null);
		}

		public static void UnityEngine_UI_ScrollRect_op_Implicit()
		{
			UnityEngine.UI.ScrollRect obj40 = null;
			var val24 = (bool)obj40;
			var func24 = new StaticFunctionInvoker<Object, bool>(null);
			func24.Invoke(null, obj40);
			func24.Invoke(null);
		}

		public static void UnityEngine_UI_ScrollRect_op_Inequality()
		{
			UnityEngine.UI.ScrollRect obj41 = null;
			UnityEngine.UI.ScrollRect obj42 = null;
			var val25 = obj41 != obj42;
			var func25 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func25.Invoke(null, obj41, obj42);
			func25.Invoke(null);
		}

		/// <summary>
		/// Selectable gets its own triple even though other types here may derive from it, because
		/// the local's static type is what each method names.
		/// </summary>
		public static void UnityEngine_UI_Selectable_op_Equality()
		{
			UnityEngine.UI.Selectable obj43 = null;
			UnityEngine.UI.Selectable obj44 = null;
			var val26 = obj43 == obj44;
			var func26 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func26.Invoke(null, obj43, obj44);
			func26.Invoke(null);
		}

		public static void UnityEngine_UI_Selectable_op_Implicit()
		{
			UnityEngine.UI.Selectable obj45 = null;
			var val27 = (bool)obj45;
			var func27 = new StaticFunctionInvoker<Object, bool>(null);
			func27.Invoke(null, obj45);
			func27.Invoke(null);
		}

		public static void UnityEngine_UI_Selectable_op_Inequality()
		{
			UnityEngine.UI.Selectable obj46 = null;
			UnityEngine.UI.Selectable obj47 = null;
			var val28 = obj46 != obj47;
			var func28 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func28.Invoke(null, obj46, obj47);
			func28.Invoke(null);
		}

		/// <summary>
		/// Shadow follows the same triple; its == resolves to UnityEngine.Object's operator.
		/// </summary>
		public static void UnityEngine_UI_Shadow_op_Equality()
		{
			UnityEngine.UI.Shadow obj48 = null;
			UnityEngine.UI.Shadow obj49 = null;
			var val29 = obj48 == obj49;
			var func29 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func29.Invoke(null, obj48, obj49);
			func29.Invoke(null);
		}

		public static void UnityEngine_UI_Shadow_op_Implicit()
		{
			UnityEngine.UI.Shadow obj50 = null;
			var val30 = (bool)obj50;
			var func30 = new StaticFunctionInvoker<Object, bool>(null);
			func30.Invoke(null, obj50);
			func30.Invoke(null);
		}

		public static void UnityEngine_UI_Shadow_op_Inequality()
		{
			UnityEngine.UI.Shadow obj51 = null;
			UnityEngine.UI.Shadow obj52 = null;
			var val31 = obj51 != obj52;
			var func31 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func31.Invoke(null, obj51, obj52);
			func31.Invoke(null);
		}

		/// <summary>
		/// Slider's equality again uses the two-Object invoker; for two nulls the result is true.
		/// </summary>
		public static void UnityEngine_UI_Slider_op_Equality()
		{
			UnityEngine.UI.Slider obj53 = null;
			UnityEngine.UI.Slider obj54 = null;
			var val32 = obj53 == obj54;
			var func32 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func32.Invoke(null, obj53, obj54);
			func32.Invoke(null);
		}

		public static void UnityEngine_UI_Slider_op_Implicit()
		{
			UnityEngine.UI.Slider obj55 = null;
			var val33 = (bool)obj55;
			var func33 = new StaticFunctionInvoker<Object, bool>(null);
			func33.Invoke(null, obj55);
			func33.Invoke(null);
		}

		public static void UnityEngine_UI_Slider_op_Inequality()
		{
			UnityEngine.UI.Slider obj56 = null;
			UnityEngine.UI.Slider obj57 = null;
			var val34 = obj56 != obj57;
			var func34 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func34.Invoke(null, obj56, obj57);
			func34.Invoke(null);
		}

		/// <summary>
		/// Text's operators are the inherited UnityEngine.Object ones, exactly as for the other UI
		/// types.
		/// </summary>
		public static void UnityEngine_UI_Text_op_Equality()
		{
			UnityEngine.UI.Text obj58 = null;
			UnityEngine.UI.Text obj59 = null;
			var val35 = obj58 == obj59;
			var func35 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func35.Invoke(null, obj58, obj59);
			func35.Invoke(null);
		}

		public static void UnityEngine_UI_Text_op_Implicit()
		{
			UnityEngine.UI.Text obj60 = null;
			var val36 = (bool)obj60;
			var func36 = new StaticFunctionInvoker<Object, bool>(null);
			func36.Invoke(null, obj60);
			func36.Invoke(null);
		}

		public static void UnityEngine_UI_Text_op_Inequality()
		{
			UnityEngine.UI.Text obj61 = null;
			UnityEngine.UI.Text obj62 = null;
			var val37 = obj61 != obj62;
			var func37 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func37.Invoke(null, obj61, obj62);
			func37.Invoke(null);
		}

		/// <summary>
		/// Toggle's == follows the same pattern; both operands null, result true.
		/// </summary>
		public static void UnityEngine_UI_Toggle_op_Equality()
		{
			UnityEngine.UI.Toggle obj63 = null;
			UnityEngine.UI.Toggle obj64 = null;
			var val38 = obj63 == obj64;
			var func38 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func38.Invoke(null, obj63, obj64);
			func38.Invoke(null);
		}

		public static void UnityEngine_UI_Toggle_op_Implicit()
		{
			UnityEngine.UI.Toggle obj65 = null;
			var val39 = (bool)obj65;
			var func39 = new StaticFunctionInvoker<Object, bool>(null);
			func39.Invoke(null, obj65);
			func39.Invoke(null);
		}

		public static void UnityEngine_UI_Toggle_op_Inequality()
		{
			UnityEngine.UI.Toggle obj66 = null;
			UnityEngine.UI.Toggle obj67 = null;
			var val40 = obj66 != obj67;
			var func40 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func40.Invoke(null, obj66, obj67);
			func40.Invoke(null);
		}

		/// <summary>
		/// ToggleGroup repeats the two-Object equality shape.
		/// </summary>
		public static void UnityEngine_UI_ToggleGroup_op_Equality()
		{
			UnityEngine.UI.ToggleGroup obj68 = null;
			UnityEngine.UI.ToggleGroup obj69 = null;
			var val41 = obj68 == obj69;
			var func41 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func41.Invoke(null, obj68, obj69);
			func41.Invoke(null);
		}

		public static void UnityEngine_UI_ToggleGroup_op_Implicit()
		{
			UnityEngine.UI.ToggleGroup obj70 = null;
			var val42 = (bool)obj70;
			var func42 = new StaticFunctionInvoker<Object, bool>(null);
			func42.Invoke(null, obj70);
			func42.Invoke(null);
		}

		public static void UnityEngine_UI_ToggleGroup_op_Inequality()
		{
			UnityEngine.UI.ToggleGroup obj71 = null;
			UnityEngine.UI.ToggleGroup obj72 = null;
			var val43 = obj71 != obj72;
			var func43 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func43.Invoke(null, obj71, obj72);
			func43.Invoke(null);
		}

		/// <summary>
		/// The last UI type; its three methods end the reference-type section of the file.
		/// </summary>
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
		{
			UnityEngine.UI.VerticalLayoutGroup obj73 = null;
			UnityEngine.UI.VerticalLayoutGroup obj74 = null;
			var val44 = obj73 == obj74;
			var func44 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func44.Invoke(null, obj73, obj74);
			func44.Invoke(null);
		}

		public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
		{
			UnityEngine.UI.VerticalLayoutGroup obj75 = null;
			var val45 = (bool)obj75;
			var func45 = new StaticFunctionInvoker<Object, bool>(null);
			func45.Invoke(null, obj75);
			func45.Invoke(null);
		}

		public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
		{
			UnityEngine.UI.VerticalLayoutGroup obj76 = null;
			UnityEngine.UI.VerticalLayoutGroup obj77 = null;
			var val46 = obj76 != obj77;
			var func46 = new StaticFunctionInvoker<Object, Object, bool>(null);
			func46.Invoke(null, obj76, obj77);
			func46.Invoke(null);
		}

		/// <summary>
		/// From here the operands are structs, and default yields the zero vector (0, 0), so the
		/// operators and the invoker type arguments are Vector2's own value types rather than
		/// Object.
		/// </summary>
		public static void UnityEngine_Vector2_op_Addition()
		{
			UnityEngine.Vector2 val47 = default(UnityEngine.Vector2);
			UnityEngine.Vector2 val48 = default(UnityEngine.Vector2);
			var val49 = val47 + val48;
			// Both operands and the result are Vector2; (0, 0) + (0, 0) gives (0, 0).
			var func47 = new StaticFunctionInvoker<Vector2, Vector2, Vector2>(null);
			func47.Invoke(null, val47, val48);
			func47.Invoke(null);
		}

		/// <summary>
		/// Vector2 divided by a float divides each component; with the zero vector and 0f, each
		/// component is 0f / 0f, which float arithmetic makes NaN instead of throwing, so val52 is
		/// (NaN, NaN).
		/// </summary>
		public static void UnityEngine_Vector2_op_Division()
		{
			UnityEngine.Vector2 val50 = default(UnityEngine.Vector2);
			float val51 = 0f;
			var val52 = val50 / val51;
			// The type arguments follow the operator's operand order, Vector2 then float, and then
			// the Vector2 result.
			var func48 = new StaticFunctionInvoker<Vector2, float, Vector2>(null);
			func48.Invoke(null, val50, val51);
			func48.Invoke(null);
		}

		/// <summary>
		/// Vector2's == compares within a small tolerance rather than exactly per component; two
		/// zero vectors compare equal, so val55 is true.
		/// </summary>
		public static void UnityEngine_Vector2_op_Equality()
		{
			UnityEngine.Vector2 val53 = default(UnityEngine.Vector2);
			UnityEngine.Vector2 val54 = default(UnityEngine.Vector2);
			var val55 = val53 == val54;
			var func49 = new StaticFunctionInvoker<Vector2, Vector2, bool>(null);
			func49.Invoke(null, val53, val54);
			func49.Invoke(null);
		}

		/// <summary>
		/// The conversion from Vector3 to Vector2 drops z; (0, 0, 0) becomes (0, 0). The invoker
		/// lists the source type first, then the target.
		/// </summary>
		public static void UnityEngine_Vector2_op_Implicit()
		{
			UnityEngine.Vector3 val56 = default(UnityEngine.Vector3);
			var val57 = (Vector2)val56;
			var func50 = new StaticFunctionInvoker<Vector3, Vector2>(null);
			func50.Invoke(null, val56);
			func50.Invoke(null);
		}

		/// <summary>
		/// The reverse conversion, with the _0 suffix keeping the method name distinct: Vector2 to
		/// Vector3 sets z to 0, so (x, y) becomes (x, y, 0).
		/// </summary>
		public static void UnityEngine_Vector2_op_Implicit_0()
		{
			UnityEngine.Vector2 val58 = default(UnityEngine.Vector2);
			var val59 = (Vector3)val58;
			var func51 = new StaticFunctionInvoker<Vector2, Vector3>(null);
			func51.Invoke(null, val58);
			func51.Invoke(null);
		}

		/// <summary>
		/// For two zero vectors != returns false, the negation of the tolerance-based == above.
		/// </summary>
		public static void UnityEngine_Vector2_op_Inequality()
		{
			UnityEngine.Vector2 val60 = default(UnityEngine.Vector2);
			UnityEngine.Vector2 val61 = default(UnityEngine.Vector2);
			var val62 = val60 != val61;
			var func52 = new StaticFunctionInvoker<Vector2, Vector2, bool>(null);
			func52.Invoke(null, val60, val61);
			func52.Invoke(null);
		}

		/// <summary>
		/// Vector2 times a float scales each component; (0, 0) * 0 gives (0, 0).
		/// </summary>
		public static void UnityEngine_Vector2_op_Multiply()
		{
			UnityEngine.Vector2 val63 = default(UnityEngine.Vector2);
			float val64 = 0f;
			var val65 = val63 * val64;
			var func53 = new StaticFunctionInvoker<Vector2, float, Vector2>(null);
			func53.Invoke(null, val63, val64);
			func53.Invoke(null);
		}

		/// <summary>
		/// C# matches operator overloads by parameter order, so float * Vector2 is a different
		/// operator from Vector2 * float and needs its own method; the invoker lists float first to
		/// match.
		/// </summary>
		public static void UnityEngine_Vector2_op_Multiply_0()
		{
			float val66 = 0f;
			UnityEngine.Vector2 val67 = default(UnityEngine.Vector2);
			var val68 = val66 * val67;
			var func54 = new StaticFunctionInvoker<float, Vector2, Vector2>(null);
			func54.Invoke(null, val66, val67);
			func54.Invoke(null);
		}

		/// <summary>
		/// Subtraction is componentwise; (0, 0) - (0, 0) gives (0, 0).
		/// </summary>
		public static void UnityEngine_Vector2_op_Subtraction()
		{
			UnityEngine.Vector2 val69 = default(UnityEngine.Vector2);
			UnityEngine.Vector2 val70 = default(UnityEngine.Vector2);
			var val71 = val69 - val70;
			var func55 = new StaticFunctionInvoker<Vector2, Vector2, Vector2>(null);
			func55.Invoke(null, val69, val70);
			func55.Invoke(null);
		}

		/// <summary>
		/// A one-operand operator, so like the conversions the invoker has two type arguments: the
		/// operand, then the result.
		/// </summary>
		public static void UnityEngine_Vector2_op_UnaryNegation()
		{
			UnityEngine.Vector2 val72 = default(UnityEngine.Vector2);
			var val72Neg = -val72;
			var func56 = new StaticFunctionInvoker<Vector2, Vector2>(null);
			func56.Invoke(null, val72);
			func56.Invoke(null);
		}

		/// <summary>
		/// Vector3 repeats the Vector2 arithmetic shapes with three components; (0, 0, 0) + (0, 0,
		/// 0) gives (0, 0, 0).
		/// </summary>
		public static void UnityEngine_Vector3_op_Addition()
		{
			UnityEngine.Vector3 val73 = default(UnityEngine.Vector3);
			UnityEngine.Vector3 val74 = default(UnityEngine.Vector3);
			var val75 = val73 + val74;
			var func57 = new StaticFunctionInvoker<Vector3, Vector3, Vector3>(null);
			func57.Invoke(null, val73, val74);
			func57.Invoke(null);
		}

		/// <summary>
		/// Each of the three components becomes 0f / 0f, so val78 is (NaN, NaN, NaN) and no
		/// exception is thrown.
		/// </summary>
		public static void UnityEngine_Vector3_op_Division()
		{
			UnityEngine.Vector3 val76 = default(UnityEngine.Vector3);
			float val77 = 0f;
			var val78 = val76 / val77;
			var func58 = new StaticFunctionInvoker<Vector3, float, Vector3>(null);
			func58.Invoke(null, val76, val77);
			func58.Invoke(null);
		}

		/// <summary>
		/// Vector3's == also compares within a tolerance; two zero vectors are equal, so val81 is
		/// true.
		/// </summary>
		public static void UnityEngine_Vector3_op_Equality()
		{
			UnityEngine.Vector3 val79 = default(UnityEngine.Vector3);
			UnityEngine.Vector3 val80 = default(UnityEngine.Vector3);
			var val81 = val79 == val80;
			var func59 = new StaticFunctionInvoker<Vector3, Vector3, bool>(null);
			func59.Invoke(null, val79, val80);
			func59.Invoke(null);
		}

		/// <summary>
		/// The final stub: != on two zero Vector3 values is false, with the same Vector3, Vector3,
		/// bool invoker shape as equality.
		/// </summary>
		public static void UnityEngine_Vector3_op_Inequality()
		{
			UnityEngine.Vector3 val82 = default(UnityEngine.Vector3);
			UnityEngine.Vector3 val83 = default(UnityEngine.Vector3);
			var val84 = val82 != val83;
			var func60 = new StaticFunctionInvoker<Vector3, Vector3, bool>(null);
			func60.Invoke(null, val82, val83);
			func60.Invoke(null);
		}
	}
}
