/*
 * Recolors a character sprite or UI image through a shader that reads a mask texture and a 256 by
 * 1 color-shift strip. Player data and a character uid select the equipped costume, whose costume
 * data supplies the color slots, the animator controller and the folder of mask textures. Hair and
 * costume color items write each slot's band of the strip, and LateUpdate swaps the mask whenever
 * the displayed sprite texture changes. Equip, unequip and item-removal events re-run RefreshItems
 * while autoRefreshEquip is set. Pixel writes reach the material only when Apply runs, which each
 * public view method does.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Packet;

/* 
 * view hair color at item scrollview
 * Call SetViewHairColor() OnPointerEnter at ScrollView slot.
 * 
 * preview hair/costume color at inventory tab
 * Call SetHairColor() and SetCostume() when selected character is changed.
 * Call SetViewHairColor() when onPointerEnter event at InventorySlot.
 * Call SetHairColor() when onColor(equip) event at InventorySlot.
 * Call SetViewCostumeColor() when onPointerEnter event at InventorySlot.
 * Call SetCostumeColor() when onColor(equip) event at InventorySlot.
 */
public class CharacterColorApply : MonoBehaviour
{
	/// <summary>
	/// Fallback color change written for a slot whose color item has no matching entry;
	/// SetMaterialColorFactor scales it to (0, 0.1, 0.5).
	/// </summary>
	public static Vector3	defaultColorChangeValue = new Vector3(0, 1, 1);

	public bool				autoRefreshEquip		= true;

	private string							spritePath;
	/// <summary>
	/// Width in pixels of the color-shift strip; slot bands are placed as fractions of this width.
	/// </summary>
	private int								shiftTextureSize	= 256;

	// for spine
	private SpriteRenderer					spRenderer;

	// for UI
	private Image							image;

	private Material						characterMaterial;
	private Texture2D						colorShiftTexture;
	/// <summary>
	/// Mask textures cached by sprite texture name for the current costume; cleared whenever the
	/// sprite path is reset.
	/// </summary>
	private Dictionary<string, Texture2D>	maskTextures		= new Dictionary<string, Texture2D>();
	private string							prevSpriteName;
	private PlayerData						playerData;
	private long							characterUid;
	private string							characterGuid;
	private CostumeData						currCostumeData;
	private InventoryItem					currHairColor;
	/// <summary>
	/// Lowercase name of the prefab last requested, used to ignore prefab loads for a costume that
	/// is no longer current.
	/// </summary>
	private string							activePrefabName;


	/// <summary>
	/// True while the shader's color shift is on; LateUpdate only tracks mask textures while it is
	/// set.
	/// </summary>
	private bool							useColorApply;
	private bool							isEnabled;

	public void SetAutoRefreshEquip(bool autoRefresh)
	{
		autoRefreshEquip = autoRefresh;
	}

	private void InitMaterial()
	{
		spRenderer = GetComponent<SpriteRenderer>();
		image = GetComponent<Image>();

		// A SpriteRenderer takes precedence over an Image; its material property returns a
		// per-renderer instance, so edits stay on this object.
		if (spRenderer != null)
			characterMaterial = spRenderer.material;

		if (image != null && characterMaterial == null)
		{
			// An Image's material is shared, so a copy is made and assigned before any property is
			// set on it.
			Material inst	= Instantiate(image.material);
			image.material	= inst;
			characterMaterial = inst;
		}
	}

	void OnEnable()
	{
		isEnabled	= true;

		if (autoRefreshEquip)
			RefreshItems();

		// playerData is null until SetPlayerData runs; subscriptions made there while enabled are
		// matched by the removals in OnDisable.
		if (playerData != null)
		{
			playerData.ItemEquiped					+= PlayerData_ItemEquiped;	
			playerData.ItemUnequiped 				+= PlayerData_ItemUnequiped;
			playerData.inventory.OnItemRemoved		+= Inventory_OnItemRemoved;
		}
	}

	void OnDisable()
	{
		if (playerData != null)
		{
			playerData.ItemEquiped					-= PlayerData_ItemEquiped;
			playerData.ItemUnequiped				-= PlayerData_ItemUnequiped;
			playerData.inventory.OnItemRemoved		-= Inventory_OnItemRemoved;
		}

		// Disabling turns the shift off, so after re-enabling it comes back only through
		// RefreshItems or a color call.
		DisableColorShift();

		isEnabled	= false;
	}

	void OnDestroy()
	{
	}

	private void EnableColorShift()
	{
		// The material is created lazily here, so these toggles work before any color is set; with
		// neither renderer nor Image they do nothing.
		if (characterMaterial == null)
		{
			InitMaterial();
			if (characterMaterial == null)
				return;
		}

		useColorApply = true;
		characterMaterial.SetFloat("_UseColorShift", 1);
	}

	private void DisableColorShift()
	{
		if (characterMaterial == null)
		{
			InitMaterial();
			if (characterMaterial == null)
				return;
		}

		useColorApply = false;
		characterMaterial.SetFloat("_UseColorShift", 0);
	}

	public void SetPlayerData(PlayerData _playerData, long _characterUid)
	{
		// Passing the same data and uid again is a no-op, so callers can call this on every
		// selection change.
		if (this.playerData == _playerData && this.characterUid == _characterUid)
			return;

		// Handlers come off the old data only while enabled, because they are attached only then.
		if (isEnabled && playerData != null)
		{
			playerData.ItemEquiped 					-= PlayerData_ItemEquiped;	
			playerData.ItemUnequiped				-= PlayerData_ItemUnequiped;
			playerData.inventory.OnItemRemoved		-= Inventory_OnItemRemoved;
		}
		playerData			= _playerData;
		this.characterUid	= _characterUid;
		// Cleared so a character missing from the inventory leaves no guid from the previous
		// character for fallback costume lookups.
		characterGuid		= string.Empty;
		if (playerData == null)
		{
			DisableColorShift();
			return;
		}
		var characterItem	= playerData.inventory.Find((InventoryItem r) => { return r.uid == _characterUid; });
		if (characterItem != null)
			characterGuid = characterItem.iteminfo.character_guid;

		if (isEnabled)
		{
			playerData.ItemEquiped			+= PlayerData_ItemEquiped;	
			playerData.ItemUnequiped		+= PlayerData_ItemUnequiped;
			playerData.inventory.OnItemRemoved		+= Inventory_OnItemRemoved;
		}

		RefreshItems();
	}

	public void RefreshItems()
	{
		if (playerData == null)
			return;

		CharacterSaveData equipmentContainer	= (CharacterSaveData)playerData.GetCharacter(characterUid);
		if (equipmentContainer == null)
		{
			DisableColorShift();
			return;
		}

		EquipmentContainer eContainer = equipmentContainer.equipment;
		// Only a costume slot that holds an item counts; with none the shift is turned off and no
		// costume data is loaded.
		Equipment equipedCostume = eContainer.Equipments.Find((Equipment r) => { return r.item != null && r.slotname == "costume"; });
		if (equipedCostume == null || equipedCostume.item == null)
		{
			DisableColorShift();
			return;
		}
		
		if (equipedCostume != null)
			SetCostume(equipedCostume.item);
		else
			SetCostume(null);

		if (colorShiftTexture != null)
			colorShiftTexture.Apply();
	}

	private void ResetCostumeData(ItemInfo costumeItem)
	{
		// Costume data comes from the item's costume guid, falling back to the character's default
		// costume by character guid when the item is null or its guid finds nothing.
		CostumeData prevData		= currCostumeData;
		if (costumeItem != null)
			currCostumeData = CostumeDataManager.instance.GetCostumeDataByGuid(costumeItem.costumeGuid);
		else
			currCostumeData = CostumeDataManager.instance.GetCostumeDataByCharacterGuid(characterGuid);

		if (currCostumeData == null)
			currCostumeData = CostumeDataManager.instance.GetCostumeDataByCharacterGuid(characterGuid);
		
		if (currCostumeData == null)
		{
			DisableColorShift();
			return;
		}

		// Only a changed costume swaps the animator and resets the mask folder, so refreshing the
		// same costume keeps the cached masks.
		if (prevData != currCostumeData)
		{
			ChangePrefab();
			SetSpritePathFromPrefabPath(currCostumeData.prefabPath);
		}
	}

	private void ChangePrefab()
	{
		Animator anim = GetComponent<Animator>();
		if (anim == null)
			return;

		string prefabName	= UnityUtil.AssetPathToAssetName(currCostumeData.prefabPath);
		activePrefabName	= prefabName.ToLower();
		// The result arrives through SetPrefabAnimator; an object without an Animator skips the
		// load entirely.
		ObjectPoolManager.instance.GetPrefabAsync(currCostumeData.prefabPath, prefabName, SetPrefabAnimator, false);
	}

	private void SetPrefabAnimator(GameObject costume)
	{
		// Loads finish asynchronously. Switching to costume A and then to B ignores A's prefab if
		// it arrives after B was requested.
		if(costume.name.ToLower() != activePrefabName)
			return;

		Animator animFromPrefab = costume.GetComponentInChildren<Animator>();
		UnityEngine.Animator anim	= GetComponent<Animator>();
		// The loaded prefab needs an Animator in its hierarchy; only its controller is copied, and
		// the Animator component here stays.
		anim.runtimeAnimatorController = animFromPrefab.runtimeAnimatorController;
	}

	public void SetViewHairColor(InventoryItem item)
	{
		SetHairColor(item);
		if (colorShiftTexture != null)
			colorShiftTexture.Apply();
	}

	private void SetHairColor(InventoryItem item)
	{
		if (currCostumeData == null)
			ResetCostumeData(null);

		if (currCostumeData == null)
		{
			DisableColorShift();
			return;
		}
		currHairColor = item;

		// Hair always uses the first color slot of the costume data; a null item applies that
		// slot's default color.
		SetCostumeColor(currCostumeData.colorSlots[0], item);
	}

	public void SetViewCostume(InventoryItem item)
	{
		SetCostume(item);
		if (colorShiftTexture != null)
			colorShiftTexture.Apply();
	}

	public void SetViewCostume(ItemInfo item)
	{
		ResetCostumeData(item);

		if (currCostumeData == null)
		{
			DisableColorShift();
			return;
		}

		// A previewed costume has no color items attached, so hair and every changeable slot show
		// their default colors.
		SetHairColor(null);

		var colorSlots = currCostumeData.GetChangeColorSlots();
		for (int i = 0; i < colorSlots.Count; ++i)
		{
			InventoryItem costumeItem = null;
			SetCostumeColor(colorSlots[i], costumeItem);
		}
		if (colorShiftTexture != null)
			colorShiftTexture.Apply();
	}

	private void SetCostume(InventoryItem item)
	{
		ResetCostumeData(item == null ? null : item.iteminfo);

		if (currCostumeData == null)
		{
			DisableColorShift();
			return;
		}

		// Without an item the costume data is loaded but no slot colors are written.
		if (item == null)
			return;

		// Color items are equipped onto the costume item itself: "color_hair" for hair, and
		// "color_costume1" onward for the changeable slots in order.
		EquipmentContainer equipments = playerData.GetItemEquipments(item.uid);
		var colorSlots = currCostumeData.GetChangeColorSlots();
		InventoryItem hairItem = null;
		if (equipments != null)
			hairItem = equipments.GetEquipmentBySlotName("color_hair");
		SetHairColor(hairItem);
	
		for (int i = 0; i < colorSlots.Count; ++i)
		{
			InventoryItem colorItem = null;
			if(equipments != null)
				colorItem = equipments.GetEquipmentBySlotName("color_costume" + (i + 1));
			SetCostumeColor(colorSlots[i], colorItem);
		}
	}

	public void SetViewCostumeColor(string slotName, InventoryItem item)
	{
		if (currCostumeData == null)
			return;

		var colorSlots = currCostumeData.GetChangeColorSlots();
		for (int i = 0; i < colorSlots.Count; ++i)
		{
			// Slot names are one-based, so "color_costume2" selects colorSlots[1]; a name that
			// matches no slot changes nothing.
			if ("color_costume"+(i+1) != slotName )
				continue;
			SetCostumeColor(colorSlots[i], item);
			break;
		}
		if (colorShiftTexture != null)
			colorShiftTexture.Apply();
	}

	private void SetCostumeColor(CostumeSlotData slotData, InventoryItem item)
	{
		if (currCostumeData == null)
			return;

		CostumeColorData colorData = null;
		if (item != null)
		{
			// A color item matches by colorGuid among the slot's allowed colors; a null item takes
			// the slot's default color instead.
			colorData = slotData.changeColorDatas.Find((r) => r.colorGuid == item.iteminfo.colorGuid);
		}
		else
		{
			colorData = slotData.GetDefaultColor();
		}

		if (colorData != null)
		{
			// The shift is turned on lazily, at the first color that resolves.
			if(!useColorApply)
				EnableColorShift();
			SetMaterialColorFactor(slotData.slotIndex, colorData.colorChange);
		}
		else if (colorShiftTexture != null)
		{
			// An unmatched color resets the slot band to the fallback value, but only once the
			// strip exists, so no texture is created just to hold defaults.
			SetMaterialColorFactor(slotData.slotIndex, defaultColorChangeValue);
		}
	}

	private void Inventory_OnItemRemoved(InventoryItem arg1, int arg2)
	{
		if (arg1 == null || arg1.iteminfo == null)
			return;
		if (!autoRefreshEquip)
			return;

		RefreshItems();
	}

	void PlayerData_ItemUnequiped(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
	{
		if (!autoRefreshEquip)
			return;
		RefreshItems();
	}

	void PlayerData_ItemEquiped(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
	{
		if (!autoRefreshEquip)
			return;
		RefreshItems();
	}

	#region apply mask texture at material
	private string GetTextureName()
	{
		if (spRenderer != null && spRenderer.sprite != null)
			return spRenderer.sprite.texture.name;

		if(image != null && image.sprite != null)
			return image.sprite.texture.name;

		return string.Empty;
	}

	void LateUpdate()
	{
		if (characterMaterial == null || !useColorApply)
			return;

		string texName = GetTextureName();
		// Animation can move the sprite to another texture; comparing names each frame reloads the
		// mask only when it changes.
		if (prevSpriteName != texName)
		{
			UpdateMaskTexture(texName);
			prevSpriteName = texName;
		}
	}

	private void OnPreRender()
	{
	}

	void Update()
	{
	}

	private void UpdateMaskTexture(string spriteName)
	{
		Texture2D maskTex;
		// Whatever the load returns is cached under the sprite name, so each name is loaded once
		// per sprite path.
		if (!maskTextures.TryGetValue(spriteName, out maskTex))
		{
			maskTex = AssetBundles.AssetBundleManager.LoadAsset<Texture2D>("masktextures.unity3d", spriteName + "_mask", spritePath + spriteName + "_mask.png");
			maskTextures.Add(spriteName, maskTex);
		}

		characterMaterial.SetTexture("_MaskTex", maskTex);

		ProcessInUIMask();
	}

	private void ProcessInUIMask()
	{
		if (image == null)
			return;

		if (image.enabled)
		{
			// Toggling an enabled Image off and on leaves it enabled while running its disable and
			// enable handling again after the mask changed; a disabled Image is left alone.
			image.enabled = false;
			image.enabled = true;
		}
	}

	private void SetMaterialColorFactor(int slot, Vector3 value)
	{
		if (characterMaterial == null)
		{
			InitMaterial();
			if (characterMaterial == null)
				return;
		}

		if (colorShiftTexture == null)
			CreateTexture();

		// Slot bands sit at (5 - slot) * 0.2, plus or minus 0.05, in U: slot 1 covers 0.75 to 0.85
		// and slot 0 covers 0.95 to 1.05.
		float range_min = (5 - slot) * 0.2f - 0.05f;
		float range_max = (5 - slot) * 0.2f + 0.05f;

		// Pixel range to visit, padded by two on each side: slot 1 gives 190 to 220, and slot 0
		// gives 241 to 271, which the check below cuts at 255.
		float u_min		= range_min * shiftTextureSize - 2;
		float u_max		= (Mathf.CeilToInt(range_max * shiftTextureSize))+2;

		float pixelWidth	= 1.0f / shiftTextureSize;
		float hpWidth		= pixelWidth / 2;

		// Components are divided by 360, 10 and 2 to fit the 0 to 1 range of the texture; alpha
		// starts at 1.
		Color color = new Color(value.x / 360, value.y / 10, value.z / 2);
		for (int i = (int)u_min; i <= u_max; i++)
		{
			if (i >= shiftTextureSize)
				break;

			// Pixel i is sampled at its center, i/256 + 1/512. Centers inside the band get full
			// alpha. A pixel whose neighbor's center lies in the band gets an alpha from half a
			// pixel width over the span between that neighbor and the band's far edge.
			float range		= i * pixelWidth + hpWidth;
			float rangeMin	= (i - 1) * pixelWidth + hpWidth;
			float rangeMax	= (i + 1) * pixelWidth + hpWidth;
			if (range >= range_min && range <= range_max)
			{
				color.a = 1;
			}
			else if (rangeMin >= range_min && rangeMin <= range_max)
			{
				color.a = 1 - (pixelWidth * 0.5f) / (range_max - rangeMin);
			}
			else if (rangeMax >= range_min && rangeMax <= range_max)
			{
				color.a = 1 - (pixelWidth * 0.5f) / (rangeMax - range_min);
			}
			colorShiftTexture.SetPixel(i, 0, color);
		}
	}

	private void CreateTexture()
	{
		// One row, ARGB32, no mipmaps and linear, so stored values are read without sRGB
		// conversion; every pixel starts transparent.
		colorShiftTexture = new Texture2D(shiftTextureSize, 1, TextureFormat.ARGB32, false, true);
		for (int i = 0; i < shiftTextureSize; ++i)
			colorShiftTexture.SetPixel(i, 0, Color.clear);
		// Clamp keeps slot 0's band, whose range passes 1.0, from wrapping onto the start of the
		// strip.
		colorShiftTexture.wrapMode = TextureWrapMode.Clamp;

		characterMaterial.SetTexture("_ColorShiftTex", colorShiftTexture);
	}

	public void SetSpritePathFromPrefabPath(string prefabPath)
	{
		// only point asset_name.prefab
		int start = 0;
		int called = 0;
		// Finds the text after the last slash and cuts at the first dot after it:
		// "x/y/hero.prefab" gives "hero" and the folder "assets/sprite/masktexture/hero/". A dot
		// after the last slash is required.
		while ((called = prefabPath.IndexOf(@"/", start)) >= 0)
		{
			start = called + 1;
		}
		int end = prefabPath.IndexOf(@".", start);

		prefabPath = prefabPath.Substring(start, end - start);

		spritePath = @"assets/sprite/masktexture/"+prefabPath+@"/";
		// Clearing the previous name and the cache makes the next LateUpdate load masks from the
		// new folder.
		prevSpriteName = string.Empty;
		maskTextures.Clear();
	}
	#endregion
}
