/*
 * Switches a dinosaur from walking to idle after a delay: Start launches a coroutine that flips
 * the state after setTimeAnim seconds, and Update copies that state into the Animator's
 * "walkToidle" flag every frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
 
public class DinosaurAnimator : MonoBehaviour {
    private Animator animator;
 
    /// <summary>
    /// Seconds of walking before going idle; zero still waits one frame.
    /// </summary>
    public float setTimeAnim;
    private DinosaurState dinosaurState;
 
    private void Awake()
    {
        animator = GetComponent<Animator>();
    }
 
    // Use this for initialization
    void Start () {
        dinosaurState = DinosaurState.Walk;
        StartCoroutine("SetDinosaurAnimation");
    }
 
    /// <summary>
    /// Runs once and does not repeat.
    /// </summary>
    IEnumerator SetDinosaurAnimation()
    {
        dinosaurState = DinosaurState.Walk;
        yield return new WaitForSeconds(setTimeAnim);
        dinosaurState = DinosaurState.Idle;
    }
 
    // Update is called once per frame
    void Update () {
        // Skips the Animator without erroring if this object has none.
        if(animator!=null)
        {
            switch (dinosaurState)
            {
                case DinosaurState.Walk:
                    animator.SetBool("walkToidle", false);
                    break;
                case DinosaurState.Idle:
                    animator.SetBool("walkToidle", true);
                    break;
                // Eat and Call leave the Animator flag unchanged.
                case DinosaurState.Eat:
                    break;
                case DinosaurState.Call:
                    break;
            }
        }
    }
}
