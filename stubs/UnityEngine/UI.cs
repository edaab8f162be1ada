// Stand-in for the Unity engine's UI namespace: Game_Play names it in a using and calls nothing in it.
namespace UnityEngine.UI { }
