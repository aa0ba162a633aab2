using UnityEngine;
using UnityEngine.UI;

public class DragCameraCTRL : MonoBehaviour {
    public bool updateZoomSensitivity;         // Change moveSensitivty according to orthographicSize

    public float moveSensitivityX = 1.0f; // How sensitive is it to drag
    public float moveSensitivityY = 1.0f; // How sensitive is it to drag
    public float orthoZoomSpeed = .006f; // The rate of change of the orthographic size in orthographic mode.
    public float minZoom = 1f;       // Limit to zoom in
    public float maxZoom = 20f;         // Limit to zoom out
    public bool invertMoveX = false;        // Invert the direction you drag
    public bool invertMoveY = false;        // Invert the direction you drag
	public GameObject []bts = new GameObject [12];
	private Transform _transform;
	public Camera _camara;

	private Vector3 tmpvec = Vector3.zero;

	void Start () {
		_transform = transform;
	}

	void Update () {
		if(updateZoomSensitivity){
			moveSensitivityX=_camara.orthographicSize*0.01f;
			moveSensitivityY=_camara.orthographicSize*0.01f;
		}
        Touch[] touches = Input.touches;

        if (touches.Length > 0){   // if at least one touch event is in progress
            if (touches.Length == 1 && touches[0].phase == TouchPhase.Moved){ // If there is one touch event an it has to do with typical screen movement
				Vector2 move = touches[0].deltaPosition;    // Will input how much the finger has swept since last frame.
				float movx = move.x * moveSensitivityX*Time.smoothDeltaTime;
				movx = invertMoveX ? movx :movx*-0.5f;
				float movy = move.y * moveSensitivityY*Time.smoothDeltaTime;
				movy = invertMoveY ? movy :movy*-0.5f;
				_camara.transform.position += new Vector3(movx,movy,0);
				if(_camara.transform.position.x<22.28f){
					_camara.transform.position = ReturnLimit(22.28f,_camara.transform.position.y);
				}
				if(_camara.transform.position.x>56.13f){
					_camara.transform.position = ReturnLimit(56.13f,_camara.transform.position.y);
				}
				if(_camara.transform.position.y< -9.65f){
					_camara.transform.position = ReturnLimit(_camara.transform.position.x,-9.65f);
				}
				if(_camara.transform.position.y> 1f){
					_camara.transform.position = ReturnLimit(_camara.transform.position.x,1f);
				}
			}
		}
	}
	private Vector3 ReturnLimit(float x,float y)
	{
		tmpvec = _camara.transform.position;
		tmpvec.x = x;
		tmpvec.y = y;
		return tmpvec;
	}
	private void IsOns(bool hide)
	{
		if(hide){
			for(int a = 0; a<12; a++){
				bts[a].SetActive(false);
			}

		}else if(!bts[0].activeInHierarchy){
			for(int a = 0; a<12; a++){
				bts[a].SetActive(true);
			}
		}
	}
}
