/*
 * Gives each listed Unity engine member a static method that names it in code with concrete types,
 * next to a matching closed Ludiq invoker or accessor type. Every method follows the same three
 * steps: declare null locals of the Unity type, apply the operator or property to them, then
 * construct a StaticFunctionInvoker or InstancePropertyAccessor from null and call its Invoke,
 * GetValue or SetValue overloads. The methods share no state and need no call order, since each
 * touches only its own locals. The operators used here are declared on UnityEngine.Object, so the
 * operator invokers name Object as their type arguments rather than the derived type.
 */
namespace Ludiq.Generated.Aot
{
	using System;
	using Ludiq;

	public partial class AotStubs
	{
		/// <summary>
		/// Covers the implicit bool conversion declared on UnityEngine.Object, applied to a Sprite;
		/// because Sprite derives from Object, the cast binds to that single base operator.
		/// </summary>
		public static void UnityEngine_Sprite_op_Implicit()
		{
			// Initialising with null here and with default(...) in the later methods gives the
			// same value, since every type in this file is a reference type.
			UnityEngine.Sprite sprite = null;
			// Unity's conversion returns false for a null reference and for a destroyed object, so
			// with sprite null this evaluates to false.
			bool value = (bool)sprite;
			// The type arguments mirror the operator's declared signature, one Object parameter
			// then a bool result, not the Sprite type of the local; reordering or changing them
			// would close a different generic type.
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			// The Sprite local converts implicitly to the Object type parameter, so no cast is
			// needed when it is passed after the leading null.
			invoker.Invoke(null, sprite);
			// This shorter call binds to a separate Invoke overload, so both overloads of the same
			// closed invoker type are named in code.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same pattern for the inequality operator; two operands plus the result need the
		/// three-type-argument form of the invoker.
		/// </summary>
		public static void UnityEngine_Sprite_op_Inequality()
		{
			UnityEngine.Sprite x = default(UnityEngine.Sprite);
			UnityEngine.Sprite y = default(UnityEngine.Sprite);
			// Unity's != is the negation of its ==; with x and y both null they compare equal, so
			// value is false.
			bool value = x != y;
			// Object, Object, bool is the parameter order then the return type, matching the
			// operator as declared on the base class.
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			// The arguments follow the leading null in the same order as the operator's operands.
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// SpriteMask derives from UnityEngine.Object, so x == y below binds to Unity's overloaded
		/// operator instead of plain reference equality.
		/// </summary>
		public static void UnityEngine_SpriteMask_op_Equality()
		{
			UnityEngine.SpriteMask x = default(UnityEngine.SpriteMask);
			UnityEngine.SpriteMask y = default(UnityEngine.SpriteMask);
			// Both locals are null, so Unity's operator returns true; it would also return true
			// when comparing a destroyed object with null.
			bool value = x == y;
			// The invoker is closed over the base Object type, so one closed type serves every
			// Unity-object equality stub in this file.
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for SpriteMask, following the same steps as the Sprite version
		/// above.
		/// </summary>
		public static void UnityEngine_SpriteMask_op_Implicit()
		{
			UnityEngine.SpriteMask mask = null;
			// The explicit cast syntax picks the user-defined implicit conversion, because no
			// explicit conversion to bool is declared.
			bool value = (bool)mask;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, mask);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for SpriteMask; the locals are typed as SpriteMask so the operator is
		/// resolved from that static type up to Object.
		/// </summary>
		public static void UnityEngine_SpriteMask_op_Inequality()
		{
			UnityEngine.SpriteMask x = default(UnityEngine.SpriteMask);
			UnityEngine.SpriteMask y = default(UnityEngine.SpriteMask);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for SpriteRenderer, another Object-derived type, so the same Object-typed
		/// invoker shape applies.
		/// </summary>
		public static void UnityEngine_SpriteRenderer_op_Equality()
		{
			UnityEngine.SpriteRenderer x = default(UnityEngine.SpriteRenderer);
			UnityEngine.SpriteRenderer y = default(UnityEngine.SpriteRenderer);
			// With both operands null the result is true, following the same trace as the
			// SpriteMask equality stub.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for SpriteRenderer; a null or destroyed renderer converts to
		/// false.
		/// </summary>
		public static void UnityEngine_SpriteRenderer_op_Implicit()
		{
			UnityEngine.SpriteRenderer exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for SpriteRenderer, closing the three operator stubs for this type.
		/// </summary>
		public static void UnityEngine_SpriteRenderer_op_Inequality()
		{
			UnityEngine.SpriteRenderer x = default(UnityEngine.SpriteRenderer);
			UnityEngine.SpriteRenderer y = default(UnityEngine.SpriteRenderer);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Unlike the operator stubs, this one covers an instance property, so its accessor is
		/// closed over the declaring type SpriteRenderer and the property type Sprite rather than
		/// over Object.
		/// </summary>
		public static void UnityEngine_SpriteRenderer_sprite()
		{
			UnityEngine.SpriteRenderer obj = default(UnityEngine.SpriteRenderer);
			// Reading the property into value names its getter with concrete types.
			UnityEngine.Sprite value = obj.sprite;
			// Assigning null names the property's setter as well, matching the SetValue call made
			// on the accessor below.
			obj.sprite = null;
			// Target type first, property type second; this order differs from the operator
			// invokers, whose last type argument is the result.
			InstancePropertyAccessor<UnityEngine.SpriteRenderer,UnityEngine.Sprite> accessor = new InstancePropertyAccessor<UnityEngine.SpriteRenderer,UnityEngine.Sprite>(null);
			// GetValue is called with one argument, the null target.
			accessor.GetValue(null);
			// SetValue takes two arguments where GetValue takes one, so both accessor methods of
			// the closed type are named.
			accessor.SetValue(null, null);
		}

		/// <summary>
		/// Equality for SurfaceEffector2D, another Object-derived type, using the same Object-typed
		/// invoker as the stubs above.
		/// </summary>
		public static void UnityEngine_SurfaceEffector2D_op_Equality()
		{
			UnityEngine.SurfaceEffector2D x = default(UnityEngine.SurfaceEffector2D);
			UnityEngine.SurfaceEffector2D y = default(UnityEngine.SurfaceEffector2D);
			// Both operands are null, so Unity's operator yields true here.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for SurfaceEffector2D; the null local converts to false.
		/// </summary>
		public static void UnityEngine_SurfaceEffector2D_op_Implicit()
		{
			UnityEngine.SurfaceEffector2D exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for SurfaceEffector2D; null against null gives false.
		/// </summary>
		public static void UnityEngine_SurfaceEffector2D_op_Inequality()
		{
			UnityEngine.SurfaceEffector2D x = default(UnityEngine.SurfaceEffector2D);
			UnityEngine.SurfaceEffector2D y = default(UnityEngine.SurfaceEffector2D);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TargetJoint2D, following the same three steps as every operator stub.
		/// </summary>
		public static void UnityEngine_TargetJoint2D_op_Equality()
		{
			UnityEngine.TargetJoint2D x = default(UnityEngine.TargetJoint2D);
			UnityEngine.TargetJoint2D y = default(UnityEngine.TargetJoint2D);
			// The operator found for two TargetJoint2D operands is the one declared on
			// UnityEngine.Object, which is why the invoker below names Object twice.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TargetJoint2D.
		/// </summary>
		public static void UnityEngine_TargetJoint2D_op_Implicit()
		{
			UnityEngine.TargetJoint2D exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TargetJoint2D.
		/// </summary>
		public static void UnityEngine_TargetJoint2D_op_Inequality()
		{
			UnityEngine.TargetJoint2D x = default(UnityEngine.TargetJoint2D);
			UnityEngine.TargetJoint2D y = default(UnityEngine.TargetJoint2D);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Terrain; Terrain and TerrainData below each get their own stubs because
		/// each method types its locals by its own Unity class.
		/// </summary>
		public static void UnityEngine_Terrain_op_Equality()
		{
			UnityEngine.Terrain x = default(UnityEngine.Terrain);
			UnityEngine.Terrain y = default(UnityEngine.Terrain);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Terrain; a null Terrain reference converts to false.
		/// </summary>
		public static void UnityEngine_Terrain_op_Implicit()
		{
			UnityEngine.Terrain exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Terrain.
		/// </summary>
		public static void UnityEngine_Terrain_op_Inequality()
		{
			UnityEngine.Terrain x = default(UnityEngine.Terrain);
			UnityEngine.Terrain y = default(UnityEngine.Terrain);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TerrainCollider, another Object-derived type.
		/// </summary>
		public static void UnityEngine_TerrainCollider_op_Equality()
		{
			UnityEngine.TerrainCollider x = default(UnityEngine.TerrainCollider);
			UnityEngine.TerrainCollider y = default(UnityEngine.TerrainCollider);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TerrainCollider.
		/// </summary>
		public static void UnityEngine_TerrainCollider_op_Implicit()
		{
			UnityEngine.TerrainCollider exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TerrainCollider.
		/// </summary>
		public static void UnityEngine_TerrainCollider_op_Inequality()
		{
			UnityEngine.TerrainCollider x = default(UnityEngine.TerrainCollider);
			UnityEngine.TerrainCollider y = default(UnityEngine.TerrainCollider);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TerrainData; although TerrainData is an asset type rather than a component,
		/// it still derives from UnityEngine.Object and reaches the same operator.
		/// </summary>
		public static void UnityEngine_TerrainData_op_Equality()
		{
			UnityEngine.TerrainData x = default(UnityEngine.TerrainData);
			UnityEngine.TerrainData y = default(UnityEngine.TerrainData);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TerrainData.
		/// </summary>
		public static void UnityEngine_TerrainData_op_Implicit()
		{
			UnityEngine.TerrainData exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TerrainData.
		/// </summary>
		public static void UnityEngine_TerrainData_op_Inequality()
		{
			UnityEngine.TerrainData x = default(UnityEngine.TerrainData);
			UnityEngine.TerrainData y = default(UnityEngine.TerrainData);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TextAsset, which derives directly from UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_TextAsset_op_Equality()
		{
			UnityEngine.TextAsset x = default(UnityEngine.TextAsset);
			UnityEngine.TextAsset y = default(UnityEngine.TextAsset);
			// With both TextAsset locals null, Unity's operator returns true.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TextAsset; false for this null local.
		/// </summary>
		public static void UnityEngine_TextAsset_op_Implicit()
		{
			UnityEngine.TextAsset exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TextAsset.
		/// </summary>
		public static void UnityEngine_TextAsset_op_Inequality()
		{
			UnityEngine.TextAsset x = default(UnityEngine.TextAsset);
			UnityEngine.TextAsset y = default(UnityEngine.TextAsset);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TextMesh, which reaches UnityEngine.Object through Component.
		/// </summary>
		public static void UnityEngine_TextMesh_op_Equality()
		{
			UnityEngine.TextMesh x = default(UnityEngine.TextMesh);
			UnityEngine.TextMesh y = default(UnityEngine.TextMesh);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TextMesh.
		/// </summary>
		public static void UnityEngine_TextMesh_op_Implicit()
		{
			UnityEngine.TextMesh exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TextMesh.
		/// </summary>
		public static void UnityEngine_TextMesh_op_Inequality()
		{
			UnityEngine.TextMesh x = default(UnityEngine.TextMesh);
			UnityEngine.TextMesh y = default(UnityEngine.TextMesh);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for the Texture base class; the Texture2D, Texture2DArray and Texture3D stubs
		/// that follow repeat it for each derived texture type.
		/// </summary>
		public static void UnityEngine_Texture_op_Equality()
		{
			UnityEngine.Texture x = default(UnityEngine.Texture);
			UnityEngine.Texture y = default(UnityEngine.Texture);
			// Texture inherits Unity's operator from Object, so null == null here is true.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Texture.
		/// </summary>
		public static void UnityEngine_Texture_op_Implicit()
		{
			UnityEngine.Texture exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Texture.
		/// </summary>
		public static void UnityEngine_Texture_op_Inequality()
		{
			UnityEngine.Texture x = default(UnityEngine.Texture);
			UnityEngine.Texture y = default(UnityEngine.Texture);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Texture2D, which derives from Texture and so from UnityEngine.Object.
		/// </summary>
		public static void UnityEngine_Texture2D_op_Equality()
		{
			UnityEngine.Texture2D x = default(UnityEngine.Texture2D);
			UnityEngine.Texture2D y = default(UnityEngine.Texture2D);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Texture2D.
		/// </summary>
		public static void UnityEngine_Texture2D_op_Implicit()
		{
			UnityEngine.Texture2D exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Texture2D.
		/// </summary>
		public static void UnityEngine_Texture2D_op_Inequality()
		{
			UnityEngine.Texture2D x = default(UnityEngine.Texture2D);
			UnityEngine.Texture2D y = default(UnityEngine.Texture2D);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Texture2DArray, another Texture subclass.
		/// </summary>
		public static void UnityEngine_Texture2DArray_op_Equality()
		{
			UnityEngine.Texture2DArray x = default(UnityEngine.Texture2DArray);
			UnityEngine.Texture2DArray y = default(UnityEngine.Texture2DArray);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Texture2DArray.
		/// </summary>
		public static void UnityEngine_Texture2DArray_op_Implicit()
		{
			UnityEngine.Texture2DArray exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Texture2DArray.
		/// </summary>
		public static void UnityEngine_Texture2DArray_op_Inequality()
		{
			UnityEngine.Texture2DArray x = default(UnityEngine.Texture2DArray);
			UnityEngine.Texture2DArray y = default(UnityEngine.Texture2DArray);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Texture3D, the last of the texture stubs.
		/// </summary>
		public static void UnityEngine_Texture3D_op_Equality()
		{
			UnityEngine.Texture3D x = default(UnityEngine.Texture3D);
			UnityEngine.Texture3D y = default(UnityEngine.Texture3D);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Texture3D.
		/// </summary>
		public static void UnityEngine_Texture3D_op_Implicit()
		{
			UnityEngine.Texture3D exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Texture3D.
		/// </summary>
		public static void UnityEngine_Texture3D_op_Inequality()
		{
			UnityEngine.Texture3D x = default(UnityEngine.Texture3D);
			UnityEngine.Texture3D y = default(UnityEngine.Texture3D);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for the Tilemaps Tile type; the full namespace-qualified name is used in the
		/// locals and in the method name, with dots turned into underscores.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tile_op_Equality()
		{
			UnityEngine.Tilemaps.Tile x = default(UnityEngine.Tilemaps.Tile);
			UnityEngine.Tilemaps.Tile y = default(UnityEngine.Tilemaps.Tile);
			// Tile reaches UnityEngine.Object through ScriptableObject, so Unity's overload
			// applies and two nulls compare equal.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Tile.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tile_op_Implicit()
		{
			UnityEngine.Tilemaps.Tile exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Tile.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tile_op_Inequality()
		{
			UnityEngine.Tilemaps.Tile x = default(UnityEngine.Tilemaps.Tile);
			UnityEngine.Tilemaps.Tile y = default(UnityEngine.Tilemaps.Tile);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for Tilemap, which, unlike Tile, is a component but shares the same base
		/// operator.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tilemap_op_Equality()
		{
			UnityEngine.Tilemaps.Tilemap x = default(UnityEngine.Tilemaps.Tilemap);
			UnityEngine.Tilemaps.Tilemap y = default(UnityEngine.Tilemaps.Tilemap);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for Tilemap.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tilemap_op_Implicit()
		{
			UnityEngine.Tilemaps.Tilemap exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for Tilemap.
		/// </summary>
		public static void UnityEngine_Tilemaps_Tilemap_op_Inequality()
		{
			UnityEngine.Tilemaps.Tilemap x = default(UnityEngine.Tilemaps.Tilemap);
			UnityEngine.Tilemaps.Tilemap y = default(UnityEngine.Tilemaps.Tilemap);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TilemapCollider2D.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Equality()
		{
			UnityEngine.Tilemaps.TilemapCollider2D x = default(UnityEngine.Tilemaps.TilemapCollider2D);
			UnityEngine.Tilemaps.TilemapCollider2D y = default(UnityEngine.Tilemaps.TilemapCollider2D);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TilemapCollider2D.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Implicit()
		{
			UnityEngine.Tilemaps.TilemapCollider2D exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TilemapCollider2D.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapCollider2D_op_Inequality()
		{
			UnityEngine.Tilemaps.TilemapCollider2D x = default(UnityEngine.Tilemaps.TilemapCollider2D);
			UnityEngine.Tilemaps.TilemapCollider2D y = default(UnityEngine.Tilemaps.TilemapCollider2D);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for TilemapRenderer.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Equality()
		{
			UnityEngine.Tilemaps.TilemapRenderer x = default(UnityEngine.Tilemaps.TilemapRenderer);
			UnityEngine.Tilemaps.TilemapRenderer y = default(UnityEngine.Tilemaps.TilemapRenderer);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for TilemapRenderer.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Implicit()
		{
			UnityEngine.Tilemaps.TilemapRenderer exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for TilemapRenderer.
		/// </summary>
		public static void UnityEngine_Tilemaps_TilemapRenderer_op_Inequality()
		{
			UnityEngine.Tilemaps.TilemapRenderer x = default(UnityEngine.Tilemaps.TilemapRenderer);
			UnityEngine.Tilemaps.TilemapRenderer y = default(UnityEngine.Tilemaps.TilemapRenderer);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for the Timeline ActivationTrack asset type; the Timeline types in the rest of
		/// the file also derive from UnityEngine.Object, so they use the same Object-typed
		/// invokers.
		/// </summary>
		public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
		{
			UnityEngine.Timeline.ActivationTrack x = default(UnityEngine.Timeline.ActivationTrack);
			UnityEngine.Timeline.ActivationTrack y = default(UnityEngine.Timeline.ActivationTrack);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for ActivationTrack.
		/// </summary>
		public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
		{
			UnityEngine.Timeline.ActivationTrack exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for ActivationTrack.
		/// </summary>
		public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
		{
			UnityEngine.Timeline.ActivationTrack x = default(UnityEngine.Timeline.ActivationTrack);
			UnityEngine.Timeline.ActivationTrack y = default(UnityEngine.Timeline.ActivationTrack);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for AnimationPlayableAsset.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
		{
			UnityEngine.Timeline.AnimationPlayableAsset x = default(UnityEngine.Timeline.AnimationPlayableAsset);
			UnityEngine.Timeline.AnimationPlayableAsset y = default(UnityEngine.Timeline.AnimationPlayableAsset);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for AnimationPlayableAsset.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
		{
			UnityEngine.Timeline.AnimationPlayableAsset exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for AnimationPlayableAsset.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
		{
			UnityEngine.Timeline.AnimationPlayableAsset x = default(UnityEngine.Timeline.AnimationPlayableAsset);
			UnityEngine.Timeline.AnimationPlayableAsset y = default(UnityEngine.Timeline.AnimationPlayableAsset);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for AnimationTrack.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
		{
			UnityEngine.Timeline.AnimationTrack x = default(UnityEngine.Timeline.AnimationTrack);
			UnityEngine.Timeline.AnimationTrack y = default(UnityEngine.Timeline.AnimationTrack);
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Implicit bool conversion for AnimationTrack.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
		{
			UnityEngine.Timeline.AnimationTrack exists = null;
			bool value = (bool)exists;
			StaticFunctionInvoker<UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
			invoker.Invoke(null, exists);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Inequality for AnimationTrack.
		/// </summary>
		public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
		{
			UnityEngine.Timeline.AnimationTrack x = default(UnityEngine.Timeline.AnimationTrack);
			UnityEngine.Timeline.AnimationTrack y = default(UnityEngine.Timeline.AnimationTrack);
			bool value = x != y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Equality for AudioPlayableAsset; unlike the other Unity types, it gets only an equality
		/// stub in this file.
		/// </summary>
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
		{
			UnityEngine.Timeline.AudioPlayableAsset x = default(UnityEngine.Timeline.AudioPlayableAsset);
			UnityEngine.Timeline.AudioPlayableAsset y = default(UnityEngine.Timeline.AudioPlayableAsset);
			// As in every equality stub here, both operands are null, so value is true.
			bool value = x == y;
			StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool> invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
			invoker.Invoke(null, x, y);
			invoker.Invoke(null);
		}
	}
}
