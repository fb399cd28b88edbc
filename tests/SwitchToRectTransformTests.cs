/*
 * Checks one conversion between two RectTransform hierarchies whose parents differ in offset and
 * scale and whose children differ in anchor, pivot and size, asserting the exact returned
 * coordinates.
 */
using DG.Tweening;
using UnityEngine;
using Xunit;

public class SwitchToRectTransformTests
{
    [Fact]
    public void KeepsTheVisualPositionUnderAnotherScaledParent()
    {
        var fromParent = new RectTransform { localPosition = new Vector3(10, 20, 0), rect = new Rect { width = 200, height = 100 } };
        // With the stub transforms, a world point maps into this parent as (world - (-30, 40)) /
        // 2.
        var toParent = new RectTransform { localPosition = new Vector3(-30, 40, 0), localScale = new Vector3(2, 2, 1), rect = new Rect { width = 100, height = 50 } };
        var from = new RectTransform { parent = fromParent, localPosition = new Vector3(5, 6, 0), anchorMin = new Vector2(0.5f, 0.5f), pivot = new Vector2(0, 1), rect = new Rect { width = 40, height = 20 } };
        var to = new RectTransform { parent = toParent, anchorMin = new Vector2(0, 1), pivot = new Vector2(1, 0), rect = new Rect { width = 30, height = 10 } };

        Vector2 p = DOTweenUtils46.SwitchToRectTransform(from, to);

        Assert.Equal(97.5f, p.x);
        Assert.Equal(-42f, p.y);
    }
}
