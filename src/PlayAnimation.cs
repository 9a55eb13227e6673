/*
 * Plays a bellow on request. ThisBellow fires the "call" trigger and sound only from an idle
 * state, and isCall blocks repeats until Update sees the call state pass callTimer.
 */
using UnityEngine;


public enum DinosaurState
{
    Walk = 0,//正常走
    Idle = 1,//待机1
    Eat  = 2,//吃草
    Call = 3,//叫声
}

public delegate void PlayAnimDelegate();//委托

public class PlayAnimation : MonoBehaviour {


    public event PlayAnimDelegate playAnimEvent;//事件

    private Animator animator;
    public AudioClip bellowAudion;
    private AudioSource audioSource;

    private bool isCall;//是否在叫吼
    public float callTimer;//叫的时间

    public static PlayAnimation Instance;

    void Awake()
    {
        // With several instances, the last one to wake replaces Instance.
        Instance = this;//初始化
        animator = GetComponent<Animator>();
        audioSource = GetComponent<AudioSource>();
    }

    void Update()
    {
        if (animator.GetCurrentAnimatorStateInfo(0).IsName("call"))
        {
            // normalizedTime counts loops of the clip, so a callTimer of 1 clears isCall after one
            // full play.
            if (animator.GetCurrentAnimatorStateInfo(0).normalizedTime >= callTimer)
            {
                isCall = false;
            }
        }
        
    }

    public void ThisBellow()
    {
            if (!isCall)
            {
                if (animator.GetCurrentAnimatorStateInfo(0).IsName("idle") || animator.GetCurrentAnimatorStateInfo(0).IsName("idle1"))
                {
                    animator.SetTrigger("call");
                    audioSource.PlayOneShot(bellowAudion);
                    isCall = true;
                    // Only the object tagged Player raises playAnimEvent, and only when it has a listener.
                    if (this.gameObject.tag == "Player" && playAnimEvent != null)
                    {
                        playAnimEvent();
                    }
                }
            }
    }
    

}
