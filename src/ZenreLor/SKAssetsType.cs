/*
 * Categories of game assets; _Assets_None_ is the zero value.
 */
namespace ZenreLor
{
	public enum SKAssetsType
	{
		_Assets_None_,
		_Assets_UI_,
		_Assets_Scene_,
		_Assets_Model_,
		_Assets_Texture_,
		_Assets_Music_,
		_Assets_Scripts_,
	}
}
