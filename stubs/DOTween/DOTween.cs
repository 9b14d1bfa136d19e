// Stand-in for the DOTween library (not to be had here): the one delegate type the bindings register.
namespace DG.Tweening
{
	public delegate void TweenCallback();
}
