/*
 * Keeps this object's local position tied to a target's x and y, re-aligning on start and on
 * enable, then every tenth of a second via a coroutine until disabled, and in the editor while
 * selected if debug is on.
 */
using System.Collections;
using UnityEngine;

public class AlignOnStart : MonoBehaviour
{
    public Transform centerTarget;
    public Vector2 offset;
    public bool isDebug;
    public bool useScreenProcentag;

	void Start ()
    {
        Align();
	}

    void OnEnable()
    {
        Align();

        // Started by name so OnDisable's string StopCoroutine can stop it.
        StartCoroutine("AlignUpdate");
    }

    void OnDisable()
    {
        StopCoroutine("AlignUpdate");
    }

    void OnDrawGizmosSelected()
    {
        if(isDebug)
            Align();
    }

    void Align()
    {
        // Percentage mode: x = target x plus 0.2 * target x * offset.x, e.g. target x 5, offset.x
        // 1 gives 6; y is offset.y itself.
        if (!useScreenProcentag)
            transform.localPosition = new Vector3(centerTarget.position.x, centerTarget.position.y, transform.localPosition.z) + (Vector3)offset;
        else transform.localPosition = new Vector3(centerTarget.position.x + (centerTarget.position.x * 2) * offset.x * 0.1f, offset.y, transform.localPosition.z);
    }

    IEnumerator AlignUpdate()
    {
        yield return new WaitForSeconds(0.01f);

        while (true)
        {
            Align();
            yield return new WaitForSeconds(0.1f);
        }
    }
}
