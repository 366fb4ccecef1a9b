/*
 * Describes a character for serialization: identity, prefab references, sprite paths, level,
 * attribute and tag buff. Sprites and the linked item are not serialized; properties resolve them
 * lazily from the stored paths or item GUID.
 */
using System;
using UnityEngine;
using Newtonsoft.Json.Linq;

[Serializable]
public class CharacterInfo
{
	/// <summary>
	/// Each new instance starts with a freshly generated GUID string.
	/// </summary>
	public string guid = System.Guid.NewGuid().ToString();
	public string item_guid;
	public string name;
	public string prefabPath;
	public string prefabName;
	public string prefabID;
	public bool exceptChampion;

	[System.NonSerializedAttribute]
	Sprite _faceImage;
	public Sprite faceImage
	{
		// An empty path yields null without loading; otherwise the sprite is loaded once and
		// cached, but inside the editor it is reloaded on every read. The other sprite properties
		// follow the same pattern.
		get
		{
			if (string.IsNullOrEmpty(faceImagePath))
				return null;
			if (_faceImage == null || Application.isEditor)
				_faceImage = UnityUtil.LoadSprite(faceImagePath);
			return _faceImage;
		}
	}

	[System.NonSerializedAttribute]
	Sprite _faceIcon;
	public Sprite faceIcon
	{
		get
		{
			if (string.IsNullOrEmpty(faceIconPath))
				return null;
			if (_faceIcon == null || Application.isEditor)
				_faceIcon = UnityUtil.LoadSprite(faceIconPath);
			return _faceIcon;
		}
	}

	[System.NonSerializedAttribute]
	Sprite _wholeBodyImage;
	public Sprite wholeBodyImage
	{
		get
		{
			if (string.IsNullOrEmpty(wholeBodyImagePath))
				return null;
			if (_wholeBodyImage == null || Application.isEditor)
				_wholeBodyImage = UnityUtil.LoadSprite(wholeBodyImagePath);
			return _wholeBodyImage;
		}
	}

	[System.NonSerializedAttribute]
	Sprite _ingameImage;
	public Sprite ingameImage
	{
		get
		{
			if (string.IsNullOrEmpty(ingameImagePath))
				return null;
			if (_ingameImage == null || Application.isEditor)
				_ingameImage = UnityUtil.LoadSprite(ingameImagePath);
			return _ingameImage;
		}
	}

	[System.NonSerializedAttribute]
	Sprite _cutScene;
	public Sprite cutScene 
	{
		get
		{
			if (string.IsNullOrEmpty(cutScenePath))
				return null;
			if (_cutScene == null || Application.isEditor)
				_cutScene = UnityUtil.LoadSprite(cutScenePath);
			return _cutScene;
		}
	}

	public string faceImagePath;
	public string faceIconPath;
	public string wholeBodyImagePath;
	public string ingameImagePath;
	public string cutScenePath;

	public int level;
	public float exp;

	public float championScale = 1.3f;

	public CharacterAttribute attribute;

	[BuffID]
	public int tagBuffID;

	[System.NonSerializedAttribute]
	ItemInfo _iteminfo;
	public ItemInfo ItemInfo
	{
		// Returns null while ItemManager has no instance; the looked-up item is cached, and a null
		// lookup result is retried on the next read.
		get
		{
			if (ItemManager.instance == null)
				return null;
			if (_iteminfo == null)
				_iteminfo = ItemManager.instance.GetItemInfoByGuid(item_guid);
			return _iteminfo;
		}
	}
}
