/*
 * Rebuilds a grayscale multi-octave Perlin noise texture each frame for this object's material;
 * Start must create the texture and pixel buffer before CalcNoise fills, rescales, uploads and
 * clears it.
 */
using UnityEngine;

public class Perlin2D : MonoBehaviour {

	public int pixWidth;
	public int pixHeight;
	public float xOffset;
	public float yOffset;
	public bool ridged;
	public float frequency = 1.0f;
	public float ratio = 1.0f;
	public float offset;
	public float freqRatio = 2.0f;
	public int octaves = 1;
	public float persistence = 1.0f;
	
	private Texture2D noiseTex;
	private Color[] pix;
	private Renderer rend;

	void Start () {
		rend = GetComponent<Renderer>();
		noiseTex = new Texture2D(pixWidth, pixHeight);
		pix = new Color[noiseTex.width * noiseTex.height]; // each pixel in the texture.

		rend.material.mainTexture = noiseTex; 
	}
	
	void CalcNoise() {

		float amp = 1.0f;
		float amptot = 0.0f;

		for (int i = 0; i < octaves; i++) {

			// With freqRatio 2 and persistence 0.5, octave 2 samples four times finer at a quarter
			// weight.
			float freqn = Mathf.Pow (freqRatio, i);
			float ampn = Mathf.Pow (persistence, i);

			float y = 0.0f;
			while (y < noiseTex.height) {
				float x = 0.0f;
				while (x < noiseTex.width) {
					float xCord = ((xOffset + x / noiseTex.width * frequency) * freqn);
					float yCord = ((yOffset + y / noiseTex.height * frequency) * freqn);
					
					float sample = Mathf.PerlinNoise(xCord, yCord);
					
					if (ridged) {
						// Folds the sample around 0.5 and inverts it: 0.5 becomes 1, while 0 and 1
						// become 0.
						sample = Mathf.Abs (2.0f * sample - 1.0f);
						sample = 1.0f - sample;
					}
					sample = sample * sample;
					sample = ampn * amp * sample;
					int index = (int) y * noiseTex.width + (int) x;
					pix [index] += new Color (sample, sample, sample);
					if (pix[index].r > amptot) {
						amptot = pix[index].r;
					}
					
					x++;
				}
				y++;
			}
		
			amp = ratio;
		}

		for (int j = 0; j < noiseTex.width * noiseTex.height; j++) {
			// Divides by the brightest accumulated value so the peak becomes 1, then adds offset.
			pix[j] = new Color(offset, offset, offset) + pix[j] / amptot;
		}
		 
		noiseTex.SetPixels (pix);
		// Zeroing the buffer keeps the next frame's += accumulation from building on this frame's
		// values.
		System.Array.Clear (pix, 0, pix.Length);
		noiseTex.Apply ();
	}
	
	void Update () {
			CalcNoise ();
	}
}
