using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// Class that is used to hold methods that use UnityEngine.UI.
    /// </summary>
    public static class DOTweenUtils46
    {
        /// <summary>Converts a position taken from one RectTransform's parent space to another, 
        /// so that the resulting position will produce a visually equal result.
        /// Useful for animations between different parents of RectTransforms.
        /// <para>MUST be applied to the position obtained BEFORE the parent is modified.</para>
        /// EXAMPLE: Let's say you just changed the parent of a RectTransform, and you schedule 
        /// an animation that animates that RectTransform's position from another RectTransform's position. 
        /// If you call this method with the current RectTransform (the one you've changed the parent of) and 
        /// the new parent, and use its result to assign an animation TO a position, it will be converted to its 
        /// correspondent position again when DOTween actually updates the animation (the next frame).
        /// If this method didn't exist the RectTransform would instead jump to a wrong visual position just for 
        /// a frame, because no consideration would be taken for the parent change.</summary>
        public static Vector2 SwitchToRectTransform(RectTransform from, RectTransform to)
        {
            Vector2 localPoint;
            Vector2 fromPoint = from.localPosition;
            // Offsets the point by the anchorMin fraction of the parent's size. For example,
            // anchorMin.x of 0.5 with a parent 200 wide adds 100. This requires from to have a
            // parent carrying a RectTransform.
            fromPoint = new Vector2(fromPoint.x + (from.anchorMin.x * from.parent.GetComponent<RectTransform>().rect.width), fromPoint.y + (from.anchorMin.y * from.parent.GetComponent<RectTransform>().rect.height));
            // Moves the point from the pivot to the rect's centre. For example, pivot.x of 0 with
            // a width of 100 adds 50.
            fromPoint = new Vector2(fromPoint.x + ((0.5f - from.pivot.x) * from.rect.size.x), fromPoint.y + ((0.5f - from.pivot.y) * from.rect.size.y));
            // The point goes through world space, so parents with different scale or rotation
            // still line up.
            fromPoint = from.parent.TransformPoint(fromPoint);
            Vector2 v = to.parent.InverseTransformPoint(fromPoint);
            // These two steps undo lines 29 and 30 in reverse order, using to's anchor, pivot and
            // parent size.
            localPoint = new Vector2(v.x - (to.anchorMin.x * to.parent.GetComponent<RectTransform>().rect.width), v.y - (to.anchorMin.y * to.parent.GetComponent<RectTransform>().rect.height));
            localPoint = new Vector2(localPoint.x - ((0.5f - to.pivot.x) * to.rect.size.x), localPoint.y - ((0.5f - to.pivot.y) * to.rect.size.y));
            return localPoint;
        }
    }
}
