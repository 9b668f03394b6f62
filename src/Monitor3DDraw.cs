/*
 * Renders a loaded 3D model in a Direct3D window driven by attitude data. InitializeApplication
 * hooks keyboard and mouse events on the form and creates the device, font and mesh; a DirectX
 * failure there shows a message and returns false. It then builds the axis-line buffer and the
 * light, and it must succeed before MainLoop is called. Each MainLoop call rebuilds the camera
 * from spherical angles set by mouse drags and composes the world matrix from a scale, a rotation,
 * and a wheel-driven translation. The rotation comes from held keys or from the form's attitude.
 * Dispose releases the mesh, then the device resources.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;
using IMUsimulator.Properties;
namespace IMUsimulator
{
	/// <summary>
	/// Monitor3DFormの描画を行うクラスを表す
	/// </summary>
	public class Monitor3DDraw :IDisposable
	{
		/// <summary>
		/// fileName(.x)からMeshを読み込む
		/// </summary>
		/// <param name="xfileName">読み込むfile name(.x)</param>
		private void LoadXFileMesh(string xfileName)
		{
			try
			{
				// The mesh is loaded into the managed pool, and _materials is filled with one
				// entry per subset; any DirectXException goes back to InitializeApplication.
				_mesh = Mesh.FromFile(xfileName, MeshFlags.Managed, _device, out _materials);
			}
			catch (DirectXException e)
			{
				throw e;
			}
			//_Meshに法線情報がはいっていない
			if ((_mesh.VertexFormat & VertexFormats.Normal) == 0)
			{
				//_Meshに法線情報をセットしたMeshを作成
				Mesh tempmesh = _mesh.Clone(_mesh.Options.Value, _mesh.VertexFormat | VertexFormats.Normal, _device);
				// Lighting needs vertex normals, so a mesh without them is cloned with a normal
				// component added, its normals are computed, and the original mesh is released.
				tempmesh.ComputeNormals();//法線情報を計算する
				//元の_Meshを法線情報付きのMeshに差し替える		
				_mesh.Dispose(); //メモリリークを防ぐ
				_mesh = tempmesh;
			}
			if (_materials.Length >= 1)
			{
				//Xファイルのテクスチャを読み込む
				_textures = new Texture[_materials.Length];
				for (int i = 0; i < _materials.Length; ++i)
				{
					// There is one texture slot per material; a slot stays null when its material
					// names no texture file, and RenderMesh then draws that subset untextured.
					_textures[i] = null;
					if (_materials[i].TextureFilename != null && _materials[i].TextureFilename.Length >= 1)
					{
						//テクスチャファイルを　テクスチャにする
						try
						{
							_textures[i] = TextureLoader.FromFile(_device, _materials[i].TextureFilename);
						}
						catch(DirectXException e)
						{
							throw e;
						}
					}
				}
			}
		}
		/// <summary>
		/// ライトを設定する
		/// </summary>
		private void SettingLight()
		{
			_device.Lights[0].Type = LightType.Directional;
			// A directional light points downward and toward negative Z, and the grey ambient
			// keeps faces turned away from it visible. Update applies the changed settings.
			_device.Lights[0].Direction = new Vector3(0.0f, -0.1f, -0.1f);
			_device.Lights[0].Diffuse = Color.White;
			_device.Lights[0].Ambient = Color.FromArgb(255, 128, 128, 128);
			_device.Lights[0].Enabled = true;
			_device.Lights[0].Update();
		}
		/// <summary>
		/// カメラの位置を決める
		/// </summary>
		private void SettingCamera()
		{
			float radius  = _lensPosRadius;
			float theta = Geometry.DegreeToRadian(_lensPosTheta);
			float phi = Geometry.DegreeToRadian(_lensPosPhi);
			// The eye sits on a sphere around the origin; the defaults of radius 4, theta 90° and
			// phi 0 give (0, 0, 4). The projection uses a 60° field of view, the viewport aspect,
			// and a depth range of 1 to 100. Both are rebuilt every frame so mouse drags take
			// effect.
			Vector3 eyeVec = new Vector3((float)(radius * Math.Cos(theta) * Math.Cos(phi)),
											(float)(radius * Math.Sin(phi)),
											(float)(radius * Math.Sin(theta) * Math.Cos(phi)));
			//視点の決定
			_device.Transform.View = Matrix.LookAtLH(eyeVec, new Vector3(0, 0, 0), new Vector3(0, 1, 0));
			//視野角を決める
			_device.Transform.Projection = Matrix.PerspectiveFovLH(Geometry.DegreeToRadian(60.0f),
								(float)_device.Viewport.Width / (float)_device.Viewport.Height, 1.0f, 100.0f);

		}
		/// <summary>
		/// XYZの線を描画する
		/// </summary>
		private void RenderXYZLine()
		{
			//描画するVertexBufferをセットする
			_device.SetStreamSource(0, _xyzLineVertexBuffer, 0);
			//CustomVertex.PositionColoredのVertexFormatから頂点情報を作る
			_device.VertexFormat = CustomVertex.PositionColored.Format;
			//描画する
			_device.DrawPrimitives(PrimitiveType.LineList, 0, 3);
		}
		/// <summary>
		/// .xファイルをロードした情報で描画する
		/// lighting情報があること
		///三角ポリゴンであるか確認
		///現在頂点にセットされた法線情報の確認(法線情報を無理やり計算することも可能
		/// </summary>
		private void RenderMesh()
		{
			//材質情報,マテリアル情報配列の数だけループ
			for (int i = 0; i < _materials.Length; ++i)
			{
				//テクスチャをセットして
				_device.SetTexture(0,_textures[i]);
				//マテリアルをセットして
				_device.Material = _materials[i].Material3D;
				//Meshのサブセットを描画する
				_mesh.DrawSubset(i);
			}
		}
		/// <summary>
		/// 取得したリソースを破棄
		/// </summary>
		private void DisposeResource()
		{
			// The device is disposed last because the vertex buffer, font and textures were
			// created on it.
			if (_xyzLineVertexBuffer != null)
				_xyzLineVertexBuffer.Dispose();
			if (_textures != null)
				foreach (Texture texture in _textures)
					if (texture != null)
						texture.Dispose();

			if (_font != null)
				_font.Dispose();
			if (_device != null)
				_device.Dispose();

		}
		//拡大縮小行列
		private Vector3 _scale = new Vector3(0.35f, 0.35f, 0.35f);
		//平行行列
		private Vector3 _trans = Vector3.Empty;
		//キー
		private bool[] _keys = new bool[256];
		//マウスポイント
		private Point _oldMousePoint = Point.Empty;

		private Mesh _mesh = null;
        /// <summary>
        /// _rotate is never changed in this class, so wheel movement always runs along Z.
        /// </summary>
        private float _rotate = 0;
		/// <summary>
		/// アプリケーションのフォーム
		/// </summary>
		private Monitor3DForm _form;

		/// <summary>
		/// ディバイス
		/// </summary>
		private Device _device = null;

		/// <summary>
		/// フォント
		/// </summary>
		private Microsoft.DirectX.Direct3D.Font _font = null;
		//レンズの位置、単位：半径、緯度経度
		private float _lensPosRadius = 4.0f;
		/// <summary>
		/// These are camera angles in degrees; form_MouseMove changes them.
		/// </summary>
		private float _lensPosTheta = 90;
		private float _lensPosPhi = 0;

		private VertexBuffer _xyzLineVertexBuffer = null;

		/// <summary>
		/// XのModelのMaterial情報
		/// </summary>
		private ExtendedMaterial[] _materials = null;
		/// <summary>
		/// Xのモデルのテクスチャ情報,外部テクスチャ
		/// </summary>
		private Texture[] _textures = null;
	
		/// <summary>
		/// 初期化
		/// </summary>
		/// <param name="topLevelForm">参考になるフォーム</param>
		/// <returns>成功したか</returns>
		public bool InitializeApplication(Monitor3DForm topLevelForm)
		{
			_form = topLevelForm;
			//フォームにイベントを登録
			CreateInputEvent(topLevelForm);
			//デバイスを作る
			try
			{
				// The device is created first because the font, mesh and textures are created on
				// it.
				CreateDevice(topLevelForm);
				//フォントを作る
				CreateFont();
				//Xファイル読み込み
				LoadXFileMesh(Properties.Settings.Default.XFile);
			}
			catch (DirectXException e)
			{
				MessageBox.Show(e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}
			//XYZの線を作る
			CreateXYZLine();
			//光を設定する
			SettingLight();
	
			return true;
		}
		/// <summary>
		/// メインループ
		/// </summary>
		public void MainLoop()
		{
			try
			{
				//カメラの設定
				SettingCamera();
				// キー処理
				float yawAngle = 0, pitchAngle = 0, rollAngle = 0;
				// Key angles are fixed at 0.1 radians while a key is held and are not accumulated,
				// so the model returns to level on release. When both keys of a pair are held, the
				// later check wins: Right over Left, Up over Down, Z over A.
				if (_keys[(int)Keys.Left])
					yawAngle = 0.1f;
				if (_keys[(int)Keys.Right])
					yawAngle = -0.1f;
				if (_keys[(int)Keys.Down])
					pitchAngle = -0.1f;
				if (_keys[(int)Keys.Up])
					pitchAngle = 0.1f;
				if (_keys[(int)Keys.A])
					rollAngle = 0.1f;
				if (_keys[(int)Keys.Z])
					rollAngle = -0.1f;
                //真点表示のときだけ姿勢角の反映
                if (IMUDef.Is3DMonitor)
                {
                    // In attitude-display mode, the form's roll, pitch and azimuth in degrees
                    // replace any key input.
                    rollAngle = Geometry.DegreeToRadian((float)_form.Roll);
                    pitchAngle = Geometry.DegreeToRadian((float)_form.Pitch);
                    yawAngle = Geometry.DegreeToRadian((float)_form.Azimuth);
                }

            // The matrices apply left to right to row vectors: scale first, then rotate (yaw about
            // Y, pitch about X, roll about Z), then translate. The wheel offset therefore moves
            // the model without being rotated.
            Matrix worldMatrix = Matrix.Identity;
                // 拡大縮小行列
                worldMatrix *= Matrix.Scaling(_scale);
                //回転行列zxy
                worldMatrix *= Matrix.RotationYawPitchRoll(yawAngle, pitchAngle, rollAngle);
                //回転後　平行移動行列 x,y,z
                worldMatrix *= Matrix.Translation(_trans);
				// The colour is cleared to sky blue and the depth to 1.0, the far limit, before
				// each frame.
				_device.Clear(ClearFlags.Target | ClearFlags.ZBuffer, Color.SkyBlue, 1.0f, 0);
				// scene の描画を開始
				_device.BeginScene();
				//ライトをつかうので真っ暗になっていたから、これで明るくする
				_device.RenderState.Lighting = true;
				_device.SetTransform(TransformType.World, Matrix.Identity);
				_device.RenderState.Lighting = true;
				//ワールド行列をセットする
				_device.SetTransform(TransformType.World, worldMatrix);
				//.X Modelを描画
				RenderMesh();
				//文字を描画.				
				_font.DrawText(null, Resources.Mon3D_EscMsg, 0, 0, System.Drawing.Color.White);

				// scene の描画を終了
				_device.EndScene();
				//画面をフリップ
				_device.Present(_form);
				// Escape is checked after presenting, so the current frame is shown before the
				// form closes.
				if (_keys[(int)Keys.Escape])
					_form.Close();
			}
			catch (Exception e)
			{
				// Any exception during a frame shows its message and closes the form.
				MessageBox.Show(e.Message);
				_form.Close();
			}
		}
		/// <summary>
		/// リソースを破棄する
		/// </summary>
		public void Dispose()
		{
			// The mesh is released first; DisposeResource then releases the buffer, textures and
			// font, and the device last.
			if (_mesh != null)
				_mesh.Dispose();
			DisposeResource();
		}
		#region　メンバ

		#region　フォーム関連

		/// <summary>
		/// 入力デバイスのイベントを作る
		/// </summary>
		/// <param name="topLevelForm">参考にするformの意味</param>
		private void CreateInputEvent(Monitor3DForm topLevelForm)
		{
			//キーダウンイベント追加
			topLevelForm.KeyDown += new System.Windows.Forms.KeyEventHandler(form_KeyDown);
			//キーアップイベント追加
			topLevelForm.KeyUp += new System.Windows.Forms.KeyEventHandler(form_KeyUp);
			//マウイベント追加
			topLevelForm.MouseMove += new MouseEventHandler(form_MouseMove);
			topLevelForm.MouseWheel += new MouseEventHandler(form_MouseWheel);
		}
		/// <summary>
		/// キーダウンイベント
		/// </summary>
		/// <param name="sender">form</param>
		/// <param name="e">イベント情報</param>
		private void form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//キーが押されたので押されたフラグを立てる
			if ((int)e.KeyCode < _keys.Length)
			{
				// Key state is kept per key code so MainLoop can poll held keys each frame; codes
				// of 256 or more are ignored.
				_keys[(int)e.KeyCode] = true;
			}
		}

		/// <summary>
		/// キーアップイベント
		/// </summary>
		/// <param name="sender">form</param>
		/// <param name="e">イベント情報</param>
		private void form_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			//キーが押されてないフラグを立てる
			if ((int)e.KeyCode < _keys.Length)
			{
				_keys[(int)e.KeyCode] = false;
			}
		}

		/// <summary>
		/// マウス移動イベント
		/// </summary>
		/// <param name="sender">フォーム</param>
		/// <param name="e">イベント情報</param>
		private void form_MouseMove(object sender, MouseEventArgs e)
		{
			//回転処理: lボタンを押している時だけ回転
			if (e.Button == MouseButtons.Left)
			{
				// Dragging with the left button turns the camera one degree per pixel: moving 5
				// pixels right lowers theta by 5°, and moving down raises phi. Phi is clamped just
				// short of ±90° so the eye never lines up with the (0, 1, 0) up vector used by
				// LookAtLH.
				_lensPosTheta -= e.Location.X - _oldMousePoint.X;
				_lensPosPhi += e.Location.Y - _oldMousePoint.Y;//yを以前のものから現在のものを引いて角度を調整する、移動分だけ
				//視野角　－９０度から９０度まで
				if (_lensPosPhi >= 90)
							_lensPosPhi = 89.9999f;
				else if (_lensPosPhi <= -90)
					_lensPosPhi = -89.9999f;
			}
			// The position is stored on every move, pressed or not, so a new drag starts from the
			// current position without a jump.
			_oldMousePoint = e.Location;

		}
		/// <summary>
		/// マウスホイールイベント
		/// </summary>
		/// <param name="sender">フォーム</param>
		/// <param name="e">イベント情報</param>
		private void form_MouseWheel(object sender, MouseEventArgs e)
		{
			// Each wheel event moves the model 0.3 units along Z regardless of the size of Delta.
			// Forward scrolling moves it toward negative Z, away from the default camera at +Z,
			// and backward scrolling brings it back.
			if (Math.Sign(e.Delta) > 0)
				_trans += Vector3.TransformCoordinate(new Vector3(0, 0, -0.3f), Matrix.RotationY(Geometry.DegreeToRadian(_rotate)));
			else if(Math.Sign(e.Delta)<0)
				_trans -= Vector3.TransformCoordinate(new Vector3(0, 0, -0.3f), Matrix.RotationY(Geometry.DegreeToRadian(_rotate)));
		}
		#endregion
		#region　デバイス関連
		/// <summary>
		///デバイスを作る
		/// </summary>
		/// <param name="topLevelForm">参考になるフォーム</param>
		private void CreateDevice(Monitor3DForm topLevelForm)
		{
			//スクリーンの仕様を作る
			PresentParameters presentationParameters = new PresentParameters();
			//スクリーンの初期値を決める
			presentationParameters.Windowed = true;
			//バッファから初期化しない
			presentationParameters.SwapEffect = SwapEffect.Discard;
			//深度バッファやステンシルバッファを自動で初期化する
			presentationParameters.EnableAutoDepthStencil = true;
			//自動的に初期化するbitフォーマットを決める、２４bitに１６bit
			presentationParameters.AutoDepthStencilFormat = DepthFormat.D16;
			//デバイスを作る
			try
			{
				// Windowed mode with a discarded back buffer and an automatic 16-bit depth buffer,
				// which the Z-buffer clear in MainLoop depends on.
				CreateDevice(topLevelForm, presentationParameters);
			}
			catch(DirectXException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// ディバイスを作る
		/// ハードウェア　と　ソフトウェアで制作できるならハードウェア
		/// </summary>
		/// <param name="topLevelForm">参考になるフォーム</param>
		/// <param name="presentationParameters">スクリーン、デバイスの仕様を作る</param>
		private void CreateDevice(Monitor3DForm topLevelForm, PresentParameters presentationParameters)
		{
			//まずハードウェアで
			try
			{

				// Three configurations are tried in turn: a hardware device with hardware vertex
				// processing, a hardware device with software vertex processing, then the
				// reference rasterizer. Only the last failure reaches the caller.
				_device = new Device(
					0,//ディスプレイ番号、０、１
					DeviceType.Hardware,//デバイスのタイプ
					topLevelForm.Handle,//前面windowのハンドル
					CreateFlags.HardwareVertexProcessing,//CPU
					presentationParameters);
			}
			catch (DirectXException)
			{
				//それでもだめなら、ソフトウェア
				try
				{

					_device = new Device(
						0,//ディスプレイ番号、０、１
						DeviceType.Hardware,//デバイスのタイプ
						topLevelForm.Handle,//前面windowのハンドル
						CreateFlags.SoftwareVertexProcessing,//CPU
						presentationParameters);
				}
				catch(DirectXException)
				{
					//駄目ならリファレンスで
					try
					{

						_device = new Device(
							0,//ディスプレイ番号、０、１
							DeviceType.Reference,//デバイスのタイプ
							topLevelForm.Handle,//前面windowのハンドル
							CreateFlags.SoftwareVertexProcessing,//CPU
							presentationParameters);
					}
					catch (DirectXException e)
					{
						throw e;
					}
				}
			}
		}
		#endregion
		#region リソース取得関連
		/// <summary>
		/// フォントを作成
		/// </summary>
		private void CreateFont()
		{
			try
			{
				//表示する文字の大きさ・字体を作る
				FontDescription fd = new FontDescription();
				// This font draws the hint text at the top-left of each frame in MainLoop.
				fd.Height = 20;//大きさ・高さ
				fd.FaceName = "ＭＳ ゴシック";//書体
				//指定したサイズ・字体でフォントを作る
				_font = new Microsoft.DirectX.Direct3D.Font(_device, fd);
			}
			catch(DirectXException e)
			{
				throw e;
			}
		}
		/// <summary>
		/// XYZ線を作る
		/// </summary>
		private void CreateXYZLine()
		{
			//6個の材料が必要
			_xyzLineVertexBuffer = new VertexBuffer(typeof(CustomVertex.PositionColored), 6, _device, Usage.None, CustomVertex.PositionColored.Format, Pool.Managed);
			//ロックして書き込みモードで開いてその時、ロック部分は全体
			using (GraphicsStream stream = _xyzLineVertexBuffer.Lock(0, 0, LockFlags.None))
			{
				//X線,(色は赤)
				stream.Write(new CustomVertex.PositionColored(0.0f, 0.0f, 0.0f, Color.Red.ToArgb()));
				stream.Write(new CustomVertex.PositionColored(10.0f, 0.0f, 0.0f, Color.Red.ToArgb()));
				//Y線,(色は緑)
				stream.Write(new CustomVertex.PositionColored(0.0f, 0.0f, 0.0f, Color.Green.ToArgb()));
				stream.Write(new CustomVertex.PositionColored(0.0f, 10.0f, 0.0f, Color.Green.ToArgb()));
				//z線、(色は青)
				stream.Write(new CustomVertex.PositionColored(0.0f, 0.0f, 0.0f, Color.Blue.ToArgb()));
				stream.Write(new CustomVertex.PositionColored(0.0f, 0.0f, 10.0f, Color.Blue.ToArgb()));
				// Six vertices form three 10-unit segments from the origin along X, Y and Z, which
				// matches the three LineList primitives in RenderXYZLine. Lock(0, 0) locks the
				// whole buffer, and it is unlocked before the stream is disposed.
				_xyzLineVertexBuffer.Unlock();
			}
		}

		#endregion
		#endregion
	}
}
