/*
 * Contract for a Spine skeleton driver: it exposes the Skeleton, a LateUpdate call, and three
 * bone-update events that share one delegate type.
 */
using UnityEngine;

public interface ISkeletonAnimation
{
    event UpdateBonesDelegate UpdateComplete;

    event UpdateBonesDelegate UpdateLocal;

    event UpdateBonesDelegate UpdateWorld;

    void LateUpdate();

    global::Spine.Skeleton Skeleton { get; }
}
