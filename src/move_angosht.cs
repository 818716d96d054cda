/*
 * Tweens the object to maghsad's position over time_s seconds with easing, snaps it back to its
 * start on arrival, and restarts the tween whenever none is running, so the motion loops.
 */
using UnityEngine;

public class move_angosht : MonoBehaviour {
  public GameObject maghsad;
  public float time_s;
  private Vector2 oldPos;
  void Start () {
    // Kept so Update can return here each cycle.
    oldPos = transform.position;
    iTween.MoveTo(this.gameObject, iTween.Hash("position", maghsad.transform.position,"time",time_s, "easetype",iTween.EaseType.easeInOutSine));
  }

  void Update () {
    // Exact Vector3 equality only holds once the tween lands precisely on the target.
    if(this.gameObject.transform.position==maghsad.transform.position){
      transform.position = oldPos;
    }else if(iTween.Count(gameObject)==0){
      iTween.MoveTo(this.gameObject, iTween.Hash("position", maghsad.transform.position,"time",time_s, "easetype",iTween.EaseType.easeInOutSine));
    }
  }
}
