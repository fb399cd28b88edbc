// Stand-in for the engine types that src/ uses: positions and scales only, no rotation.
// Not the engine; just enough of it for the library to build and run.
namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Rect
    {
        public float width;
        public float height;

        public Vector2 size
        {
            get { return new Vector2(width, height); }
        }
    }

    public class Component
    {
        public T GetComponent<T>() where T : class
        {
            return this as T;
        }
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        // Local space to world space: scale, then add the local position, up the parent chain.
        public Vector3 TransformPoint(Vector3 p)
        {
            for (Transform t = this; t != null; t = t.parent)
            {
                p = new Vector3(p.x * t.localScale.x + t.localPosition.x, p.y * t.localScale.y + t.localPosition.y, p.z * t.localScale.z + t.localPosition.z);
            }
            return p;
        }

        // World space to local space: the reverse of TransformPoint.
        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (parent != null)
            {
                p = parent.InverseTransformPoint(p);
            }
            return new Vector3((p.x - localPosition.x) / localScale.x, (p.y - localPosition.y) / localScale.y, (p.z - localPosition.z) / localScale.z);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 anchorMin;
        public Vector2 pivot;
        public Rect rect;
    }
}
