/*
 * Sets up a canvas with a twice-scaled panel and a button, then prints the button's position
 * converted into a slot under the panel.
 */
#:project ../src/Tweening.csproj
using DG.Tweening;
using UnityEngine;

var canvas = new RectTransform { rect = new Rect { width = 800, height = 600 } };
var panel = new RectTransform { parent = canvas, localPosition = new Vector3(100, 50, 0), localScale = new Vector3(2, 2, 1), rect = new Rect { width = 200, height = 100 } };
var button = new RectTransform { parent = canvas, localPosition = new Vector3(300, 200, 0), pivot = new Vector2(0.5f, 0.5f), rect = new Rect { width = 80, height = 40 } };
// Copying the button's pivot and size leaves the parent as the only difference.
var slot = new RectTransform { parent = panel, pivot = button.pivot, rect = button.rect };
Vector2 p = DOTweenUtils46.SwitchToRectTransform(button, slot);
System.Console.WriteLine($"Inside the panel the button stays in place at ({p.x}, {p.y})");
