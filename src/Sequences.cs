/*
 * Builds one DOTween sequence: the target rises while rotating, then squashes. A relative X move
 * inserted at time 0 spans the whole two seconds. The sequence plays four times, alternating
 * direction.
 */
using UnityEngine;
using DG.Tweening;

public class Sequences : MonoBehaviour {
    public Transform target;
    void Start() {
        Sequence mySequence = DOTween.Sequence();
        mySequence.Append(target.DOMoveY(2, 1));
        mySequence.Join(target.DORotate(new Vector3(0, 135, 0), 1));
        mySequence.Append(target.DOScaleY(.2f, 1));
        mySequence.Insert(0, target.DOMoveX(4, mySequence.Duration(), false).SetRelative());
        mySequence.SetLoops(4, LoopType.Yoyo);
    }
}
