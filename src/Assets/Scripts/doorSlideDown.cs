using UnityEngine;

public partial class doorSlideDown : MonoBehaviour
{
    Animator anim;

    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.S))
        {
            anim.Play("slideDown");
        }

        // C is shared with the other animator scripts, so one press resets them all.
        if (Input.GetKeyDown(KeyCode.C))
        {

            anim.Play("Closed");
        }
    }
}
