/*
 * Applies _renderQueue to a material, or to the mesh renderer's first material when one is
 * assigned, each frame until level time passes zero, then removes itself.
 */
using UnityEngine;


[ExecuteInEditMode]
public class LV0_RQChanger : MonoBehaviour {

	public Material _mat ;
	public int	_renderQueue ;

	public MeshRenderer _meshRender ;

	void Update()
	{

		if(_meshRender != null )
			_mat = _meshRender.materials[0] ;

		if( _mat != null )
		{
			if(Time.timeSinceLevelLoad > 0.0f)
				Destroy(this) ;
			else
				_mat.renderQueue = _renderQueue ;
		}
	}

}
