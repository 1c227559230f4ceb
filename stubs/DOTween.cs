// Stand-in for DOTween, the tween library, which can't be had here. Moves imports DG and DG.Tweening
// and calls nothing in them, so the empty namespace is all that stands in.
namespace DG.Tweening
{
}
