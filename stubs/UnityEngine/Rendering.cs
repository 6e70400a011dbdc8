// Stand-in for Unity's Camera, Renderer, SpriteRenderer and Sprite: nothing is drawn. The camera looks down +z and maps
// screen pixels to world units orthographically; a sprite is a named blank with a size in world units.
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Color backgroundColor;
        public float orthographicSize = 5;
        public int pixelWidth = 1080, pixelHeight = 1920;

        private float HalfWidth => orthographicSize * pixelWidth / pixelHeight;

        // The camera of the object tagged MainCamera in the active scene.
        public static Camera main
        {
            get
            {
                foreach (GameObject o in SceneManager.objects)
                {
                    if (o.tag == "MainCamera" && o.GetComponent<Camera>() is Camera camera)
                    {
                        return camera;
                    }
                }
                return null;
            }
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 d = position - transform.position;
            return new Vector3((d.x / HalfWidth + 1) * pixelWidth / 2, (d.y / orthographicSize + 1) * pixelHeight / 2, d.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return transform.position + new Vector3((position.x * 2 / pixelWidth - 1) * HalfWidth,
                (position.y * 2 / pixelHeight - 1) * orthographicSize, position.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0)), new Vector3(0, 0, 1));
        }
    }

    public class Renderer : Component
    {
        protected virtual Vector3 LocalSize => Vector3.zero;

        public Bounds bounds
        {
            get
            {
                Vector3 scale = transform.localScale;
                return new Bounds(transform.position, new Vector3(LocalSize.x * scale.x, LocalSize.y * scale.y, 0));
            }
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = new Color(1, 1, 1);

        protected override Vector3 LocalSize => sprite == null ? Vector3.zero : sprite.size;
    }

    public class Sprite : Object
    {
        internal Vector2 size;

        public Sprite(string name, Vector2 size)
        {
            this.name = name;
            this.size = size;
        }
    }
}
