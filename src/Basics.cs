/*
 * Moves two cubes back and forth forever by a relative offset with DOTween, one through the DOMove
 * shortcut and one through the generic getter/setter To call.
 */
using UnityEngine;
using DG.Tweening;

public class Basics : MonoBehaviour {
    public Transform cubeA, cubeB;
    void Start() {
        DG.Tweening.DOTween.Init(false, true, LogBehaviour.ErrorsOnly);
        cubeA.DOMove(new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
        DOTween.To(() => cubeB.position, x => cubeB.position = x, new Vector3(-2, 2, 0), 1).SetRelative().SetLoops(-1, LoopType.Yoyo);
    }
}
