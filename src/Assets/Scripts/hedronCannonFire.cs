using UnityEngine;

public partial class hedronCannonFire : MonoBehaviour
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
        if (Input.GetKeyDown(KeyCode.F))
        {
            anim.Play("fire");
        }

        // C is shared with the other animator scripts, so one press resets them all.
        if (Input.GetKeyDown(KeyCode.C))
        {

            anim.Play("closing");
        }
    }
}
