/*
 * Works as an on-screen joystick. Pointer events turn the touch point inside the background image
 * into an input vector and move the knob image. Each frame, Update reads Horizontal and Vertical,
 * which use the joystick or fall back to the keyboard axes, and either moves the character or
 * carries out a pending dodge that GameManager has flagged.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Joystick : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    Image bgImg;
    Image joystickImg;
    Vector3 inputVector = Vector3.zero;

    public Button buttest;

    #region

    // Start is called before the first frame update
    void Start()
    {
        bgImg = GetComponent<Image>();
        // The knob must be the first child and carry an Image.
        joystickImg = transform.GetChild(0).GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // While any key event is pending, movement is skipped. Only Dodge is handled and cleared
        // here, and other events stay set.
        if (GameManager.instance.InputKeyPress != GameManager.GameEvent.None)
        {
            if (GameManager.instance.InputKeyPress == GameManager.GameEvent.Dodge)
            {
                var DodgePosition = GameManager.character.position;

                // Offsetting by -100 times the input makes position minus DodgePosition equal 100
                // times the input. Normalizing and scaling by 4 gives, for input (1,0), a dodge
                // vector of (4,0,0).
                DodgePosition.x += (Horizontal() * -100);
                DodgePosition.y += (Vertical() * -100);


                GameManager.character.Dodge((GameManager.character.position - DodgePosition).normalized * 4.0f);
                GameManager.instance.InputKeyPress = GameManager.GameEvent.None;
            }
            return;
        }

        if (Horizontal() != 0 || Vertical() != 0)
        {
            Vector3 test = Vector3.zero;
            test.x = Horizontal();
            test.y = Vertical();
            Debug.Log(test);
            GameManager.character.MoveDelta(test);
        }

    }

    public virtual void OnDrag(PointerEventData ped)
    {

        Vector2 pos;

        if (RectTransformUtility.ScreenPointToLocalPointInRectangle(bgImg.rectTransform, ped.position, ped.pressEventCamera, out pos))
        {
            // Divides by the background size to get a fraction of the rectangle.
            pos.x = (pos.x / bgImg.rectTransform.sizeDelta.x);
            pos.y = (pos.y / bgImg.rectTransform.sizeDelta.y);


            // x*2-1 maps 0..1 to -1..1. The vertical value goes into both y and z, and Vertical
            // reads z.
            inputVector = new Vector3(pos.x * 2 - 1, pos.y * 2 - 1, pos.y * 2 - 1);
            float flatMagnitude = new Vector2(inputVector.x, inputVector.z).magnitude;
            // Clamps to the unit circle on x and z: (1,1) has magnitude 1.414 and becomes
            // (0.707,0.707).
            inputVector = (flatMagnitude > 1.0f) ? inputVector / flatMagnitude : inputVector;

            //조이스틱 이동 범위
            joystickImg.rectTransform.anchoredPosition = new Vector3(inputVector.x * (bgImg.rectTransform.sizeDelta.x / 4.0f), inputVector.z * (bgImg.rectTransform.sizeDelta.y / 3.0f));
        }
    }

    public virtual void OnPointerDown(PointerEventData ped)
    {
        OnDrag(ped);
    }

    public virtual void OnPointerUp(PointerEventData ped)
    {
        // Resets both the input and the knob, then puts the character into its wait state.
        inputVector = Vector3.zero;
        joystickImg.rectTransform.anchoredPosition = Vector3.zero;

        GameManager.character.Wait();
    }

    public float Horizontal()
    {
        // A zero joystick value falls back to the keyboard axis.
        if (inputVector.x != 0)
            return inputVector.x;// if device use joystick

        return Input.GetAxis("Horizontal");// if keyboard 
    }

    public float Vertical()
    {
        if (inputVector.z != 0)
            return inputVector.z;

        return Input.GetAxis("Vertical");
    }

    #endregion


    public void Attack()
    {
        GameManager.character.PlayerAttck();
    }
}
