/*
 * Scrolls the material's main texture, advancing its offset each frame by Scroll times frame time
 * times general.scrollSpeed.
 */
using UnityEngine;

class AnimateTiledTexture : MonoBehaviour
{
 
    public Vector2 Scroll = new Vector2(0.05f, 0.05f);
    private Vector2 Offset = new Vector2(0.0f, 0.0f);
 
    void Update()
    {
        Offset += Scroll * Time.deltaTime * general.scrollSpeed;
        renderer.material.SetTextureOffset("_MainTex", Offset);
    }
}
