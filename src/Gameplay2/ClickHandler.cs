using UnityEngine;
#pragma warning disable CA1416

namespace Gameplay2;

public class ClickHandler : MonoBehaviour
{
    public Action OnClick;

    public ClickHandler()
    {
    }

    public ClickHandler(IntPtr ptr) : base(ptr)
    {
    }

    private void OnMouseDown()
    {
        OnClick?.Invoke();
    }
}
