/*
 * Draws the score displays with Unity's immediate-mode GUI on every GUI event: a home-menu final
 * score, the in-run counters for score, distance and multiplier, a shop panel, and an end-of-run
 * summary. The summary totals distance plus score times multiplier, counts the shown value up to
 * it, saves a high score and adds the run's score to GemsscoreTemp. Every number is drawn place by
 * place as one-tenth-wide slices of a digit texture, and higher places appear only once the value
 * is large enough. Panels slide in by easing the shared offsets dish, dis and down over their
 * first second, timed by hometime and time. The power window is filled by CreateGroupWindow, which
 * spends GemsscoreTemp on upgrade levels kept in PlayerPrefs.
 */
using UnityEngine;

public partial class score: MonoBehaviour {
	public virtual void OnGUI(){
		// Home slide-in: while hometime is under 1, dish moves toward -720 by 720 × deltaTime ×
		// menudish per call and is clamped to [-720, 0]. With menudish 1 and deltaTime 0.02 it
		// drops 14.4 per call. hometime grows by deltaTime on each call, so the slide stops once
		// it reaches 1.
		if(hometime<1){
			dish=Mathf.Clamp(dish-720*Time.deltaTime*menudish,-720,0);
			hometime+=Time.deltaTime;
		}
		// Nothing below is drawn until gemscoreplayed is set, including the gem counter at the
		// end.
		if(gemscoreplayed){
		if(homemenu){
			GUI.depth=0;
			// GUI.matrix scales a layout built in originalWidth × originalHeight units to the real
			// screen, so every rect below is in those reference units.
			scale.x =Screen.width/originalWidth;
			scale.y =Screen.height/originalHeight;
			scale.z=1;
			GUI.skin=gSkin;
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
			// Each cell samples a texture window one tenth wide at horizontal offset numberOnesF,
			// at full height. Places are laid right to left 15 units apart and all shift with
			// dish. Ones and tens are always drawn, so a value of 7 still fills two cells.
			GUI.DrawTextureWithTexCoords(new Rect(78+xposF+dish,990, 15, 55),digits_01,new Rect(numberOnesF,0,0.1f,1));
			GUI.DrawTextureWithTexCoords(new Rect(63+xposF+dish,990, 15, 55),digits_01,new Rect(numberTensF,0,0.1f,1));
			// Higher places appear only once scoreFinal passes 99, 999 and so on, so a value of
			// 1234 draws four cells.
			if(!(scoreFinal<=99)){
				GUI.DrawTextureWithTexCoords(new Rect(48+xposF+dish,990, 15, 55),digits_01,new Rect(numberhundredsF,0,0.1f,1));
			}
			if(!(scoreFinal<=999)){
				GUI.DrawTextureWithTexCoords(new Rect(33+xposF+dish,990, 15, 55),digits_01,new Rect(numberthousandsF,0,0.1f,1));
			}
			if(!(scoreFinal<=9999)){
				GUI.DrawTextureWithTexCoords(new Rect(18+xposF+dish,990, 15, 55),digits_01,new Rect(numbertenthsF,0,0.1f,1));
			}
			if(!(scoreFinal<=99999)){
				GUI.DrawTextureWithTexCoords(new Rect(3+xposF+dish,990, 15, 55),digits_01,new Rect(numberlakhsF,0,0.1f,1));
			}
			if(!(scoreFinal<=999999)){
				GUI.DrawTextureWithTexCoords(new Rect(-12+xposF+dish,990, 15, 55),digits_01,new Rect(numbercroresF,0,0.1f,1));
			}
			
		}
		
		else if(!black && gameStart && !doyoumenu){
			GUI.depth=-1;
			scale.x =Screen.width/originalWidth;
			scale.y =Screen.height/originalHeight;
			scale.z=1;
			GUI.skin=skin;
			// While playing, scoreFinal tracks distance, so the end-of-run count-up starts from
			// the distance.
			scoreFinal=scorerD.dist;
			// The incoming matrix is saved here and restored after the HUD, so any drawing after
			// it starts from that matrix.
			Matrix4x4 cache=GUI.matrix;
			
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
			// Score places sit at the left, shifted by xpos and spaced 10 units apart.
			GUI.DrawTextureWithTexCoords(new Rect(65+xpos, 80, 10, 45),digits,new Rect(numberOnes,0,0.1f,1));
			GUI.DrawTextureWithTexCoords(new Rect(55+xpos, 80, 10, 45),digits,new Rect(numberTens,0,0.1f,1));
			if(scorer.scoren>99){
				GUI.DrawTextureWithTexCoords(new Rect(45+xpos, 80, 10, 45),digits,new Rect(numberhundreds,0,0.1f,1));
			}
			if(scorer.scoren>999){
				GUI.DrawTextureWithTexCoords(new Rect(35+xpos, 80, 10, 45),digits,new Rect(numberthousands,0,0.1f,1));
			}
			if(scorer.scoren>9999){
				GUI.DrawTextureWithTexCoords(new Rect(25+xpos, 80, 10, 45),digits,new Rect(numbertenths,0,0.1f,1));
			}
			if(scorer.scoren>99999){
				GUI.DrawTextureWithTexCoords(new Rect(15+xpos, 80, 10, 45),digits,new Rect(numberlakhs,0,0.1f,1));
			}
			// Distance places sit at a fixed x with no offset.
			GUI.DrawTextureWithTexCoords(new Rect(640,80, 10, 45),digits,new Rect(numberOnesD,0,0.1f,1));
			GUI.DrawTextureWithTexCoords(new Rect(630,80, 10, 45),digits,new Rect(numberTensD,0,0.1f,1));
			if(!(scorerD.dist<=99)){
				GUI.DrawTextureWithTexCoords(new Rect(620,80, 10, 45),digits,new Rect(numberhundredsD,0,0.1f,1));
			}
			if(!(scorerD.dist<=999)){
				GUI.DrawTextureWithTexCoords(new Rect(610,80, 10, 45),digits,new Rect(numberthousandsD,0,0.1f,1));
			}
			if(!(scorerD.dist<=9999)){
				GUI.DrawTextureWithTexCoords(new Rect(600,80, 10, 45),digits,new Rect(numbertenthsD,0,0.1f,1));
			}
			if(!(scorerD.dist<=99999)){
				GUI.DrawTextureWithTexCoords(new Rect(590,80, 10, 45),digits,new Rect(numberlakhsD,0,0.1f,1));
			}

			// Multiplier ones are always drawn. The tens, hundreds and thousands checks are
			// nested, so each place appears only when every lower place is shown.
			GUI.DrawTextureWithTexCoords(new Rect(145+xposM,80, 10, 45),digits,new Rect(numberOnesM,0,0.1f,1));
			if(scorer.multiplier>9){
				GUI.DrawTextureWithTexCoords(new Rect(135+xposM,80, 10, 45),digits,new Rect(numberTensM,0,0.1f,1));
				if(scorer.multiplier>99){
					GUI.DrawTextureWithTexCoords(new Rect(125+xposM,80, 10, 45),digits,new Rect(numberhundredsM,0,0.1f,1));
					if(scorer.multiplier>999){
						GUI.DrawTextureWithTexCoords(new Rect(115+xposM,80, 10, 45),digits,new Rect(numberthousandsM,0,0.1f,1));
					}
				}
			}
			GUI.matrix = cache;
		}
		// Shop panel. GUI.depth 1 puts it behind any GUI drawn with a lower depth.
		if(buymenu){
			GUI.depth=1;
			// Slide-in while time is under 1: dis eases toward 0 within [0, 720]. down grows by
			// 600 × deltaTime × menuDown within [-60, 166], and this also moves the gem counter
			// drawn at y down.
			if(time<1){
				dis=Mathf.Clamp(dis-720*Time.deltaTime*menudis, 0,720);
				time+=Time.deltaTime;
				down=Mathf.Clamp(down+(Time.deltaTime*600*menuDown), -60,166);	                                       
			}
			scale.x = Screen.width / originalWidth;
			scale.y = Screen.height / originalHeight;
			scale.z = 1;
			GUI.skin=gSkin;
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
			GUI.DrawTexture(new Rect(180+dis, 10, 350, 1105), buyitems);
			buttonStyle.normal.background=buy;
			// The four buy buttons are 220 units apart. In this branch they only play the click
			// sound, and nothing is bought.
			if(GUI.Button(new Rect(450+dis, 215, 90, 140), string.Empty, buttonStyle)){
				sC.click();
			}
			if(GUI.Button(new Rect(450+dis, 435, 90, 140), string.Empty, buttonStyle)){
				sC.click();
			}
			if(GUI.Button(new Rect(450+dis, 655, 90, 140), string.Empty, buttonStyle)){
				sC.click();
			}
			if(GUI.Button(new Rect(450+dis, 875, 90, 140), string.Empty, buttonStyle)){
				sC.click();
			}
			scale.y = Screen.height / originalHeight;
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
			// The gem counter is drawn here at y down and again after the branches below.
			GUI.DrawTextureWithTexCoords(new Rect(635+xposDG+55, down, 10, 45),digits,new Rect(numberOnesDG,0,0.1f,1));
			GUI.DrawTextureWithTexCoords(new Rect(625+xposDG+55, down, 10, 45),digits,new Rect(numberTensDG,0,0.1f,1));
			if(GemsscoreTemp>99){
				GUI.DrawTextureWithTexCoords(new Rect(615+xposDG+55, down, 10, 45),digits,new Rect(numberhundredsDG,0,0.1f,1));
				if(GemsscoreTemp>999){
					GUI.DrawTextureWithTexCoords(new Rect(605+xposDG+55, down, 10, 45),digits,new Rect(numberthousandsDG,0,0.1f,1));
					if(GemsscoreTemp>9999){
						GUI.DrawTextureWithTexCoords(new Rect(595+xposDG+55, down, 10, 45),digits,new Rect(numbertenthsDG,0,0.1f,1));
						if(GemsscoreTemp>99999){
							GUI.DrawTextureWithTexCoords(new Rect(585+xposDG+55, down, 10, 45),digits,new Rect(numberlakhsDG,0,0.1f,1));
						}
					}
				}
			}
			
		}
		else if(black){
			// The total is distance plus score times multiplier, e.g. 500 + 30 × 4 = 620. It is
			// recomputed on every call and stored as HighScore, cast to int, whenever it beats the
			// saved value.
			finalto=scorerD.dist+scorer.scoren*scorer.multiplier;
			if(finalto>PlayerPrefs.GetInt("HighScore")){
				PlayerPrefs.SetInt("HighScore",(int)finalto);
			}
			if(time<1){
				dis=Mathf.Clamp(dis-720*Time.deltaTime*menudis, 0,720);
				time+=Time.deltaTime;
				down=Mathf.Clamp(down+(Time.deltaTime*600*menuDown), -60,166);	                                       
			}
			// Count-up: scoreFinal gains 1000 × deltaTime per call and is clamped between the
			// distance and finalto, so going from 500 to 620 takes 0.12 s of summed deltaTime.
			// Once it reaches finalto, the run's score is added to GemsscoreTemp and saveScore is
			// called, only once because afterwindows guards it.
			if(scoreFinal<finalto){
				scoreFinal=Mathf.Clamp(scoreFinal+Time.deltaTime*1000, scorerD.dist, finalto);                 
			}
			else if(!afterwindows){
				GemsscoreTemp+=scorer.scoren;
				saveScore();
				afterwindows=true;
			}
			GUI.depth=0;
			scale.x =Screen.width/originalWidth;
			scale.y =Screen.height/originalHeight;
			scale.z=1;
			GUI.skin=gSkin;
			GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
			// The summary poster shows only while pobutt, begin, buymenu and facebutt are all
			// false. All of its numbers slide with dis plus 50.
			if(!pobutt && !begin && !buymenu && !facebutt){

				GUI.DrawTexture(new Rect(130+dis+50, 60 , 350, 1024), poster);
				GUI.DrawTextureWithTexCoords(new Rect(310+xpos+dis+50, 480, 10, 45),digits,new Rect(numberOnes,0,0.1f,1));
				GUI.DrawTextureWithTexCoords(new Rect(300+xpos+dis+50, 480, 10, 45),digits,new Rect(numberTens,0,0.1f,1));
				if(scorer.scoren>99){
					GUI.DrawTextureWithTexCoords(new Rect(290+xpos+dis+50, 480, 10, 45),digits,new Rect(numberhundreds,0,0.1f,1));
				}
				if(scorer.scoren>999){
					GUI.DrawTextureWithTexCoords(new Rect(280+xpos+dis+50, 480, 10, 45),digits,new Rect(numberthousands,0,0.1f,1));
				}
				if(scorer.scoren>9999){
					GUI.DrawTextureWithTexCoords(new Rect(270+xpos+dis+50, 480, 10, 45),digits,new Rect(numbertenths,0,0.1f,1));
				}
				if(scorer.scoren>99999){
					GUI.DrawTextureWithTexCoords(new Rect(260+xpos+dis+50, 480, 10, 45),digits,new Rect(numberlakhs,0,0.1f,1));
				}
				GUI.DrawTextureWithTexCoords(new Rect(310+xposD+dis+50, 250, 10, 45),digits,new Rect(numberOnesD,0,0.1f,1));
				GUI.DrawTextureWithTexCoords(new Rect(300+xposD+dis+50, 250, 10, 45),digits,new Rect(numberTensD,0,0.1f,1));
				if(!(scorerD.dist<=99)){
					GUI.DrawTextureWithTexCoords(new Rect(290+xposD+dis+50, 250, 10, 45),digits,new Rect(numberhundredsD,0,0.1f,1));
				}
				if(!(scorerD.dist<=999)){
					GUI.DrawTextureWithTexCoords(new Rect(280+xposD+dis+50, 250, 10, 45),digits,new Rect(numberthousandsD,0,0.1f,1));
				}
				if(!(scorerD.dist<=9999)){
					GUI.DrawTextureWithTexCoords(new Rect(270+xposD+dis+50, 250, 10, 45),digits,new Rect(numbertenthsD,0,0.1f,1));
				}
				if(!(scorerD.dist<=99999)){
					GUI.DrawTextureWithTexCoords(new Rect(260+xposD+dis+50, 250, 10, 45),digits,new Rect(numberlakhsD,0,0.1f,1));
				}
				
				// The final score uses larger 15×55 cells and shows up to seven places.
				GUI.DrawTextureWithTexCoords(new Rect(308+xposF+dis+50, 890, 15, 55),digits,new Rect(numberOnesF,0,0.1f,1));
				GUI.DrawTextureWithTexCoords(new Rect(293+xposF+dis+50, 890, 15, 55),digits,new Rect(numberTensF,0,0.1f,1));
				if(!(scoreFinal<=99)){
					GUI.DrawTextureWithTexCoords(new Rect(278+xposF+dis+50, 890, 15, 55),digits,new Rect(numberhundredsF,0,0.1f,1));
				}
				if(!(scoreFinal<=999)){
					GUI.DrawTextureWithTexCoords(new Rect(263+xposF+dis+50, 890, 15, 55),digits,new Rect(numberthousandsF,0,0.1f,1));
				}
				if(!(scoreFinal<=9999)){
					GUI.DrawTextureWithTexCoords(new Rect(248+xposF+dis+50, 890, 15, 55),digits,new Rect(numbertenthsF,0,0.1f,1));
				}
				if(!(scoreFinal<=99999)){
					GUI.DrawTextureWithTexCoords(new Rect(233+xposF+dis+50, 890, 15, 55),digits,new Rect(numberlakhsF,0,0.1f,1));
				}
				if(!(scoreFinal<=999999)){
					GUI.DrawTextureWithTexCoords(new Rect(218+xposF+dis+50, 890, 15, 55),digits,new Rect(numbercroresF,0,0.1f,1));
				}
				// Here the multiplier's tens cell is always drawn, unlike in the HUD.
				GUI.DrawTextureWithTexCoords(new Rect(310+xposM+dis+50, 670, 10, 45),digits,new Rect(numberOnesM,0,0.1f,1));
				GUI.DrawTextureWithTexCoords(new Rect(300+xposM+dis+50, 670, 10, 45),digits,new Rect(numberTensM,0,0.1f,1));
				if(scorer.multiplier>99){
					GUI.DrawTextureWithTexCoords(new Rect(290+xposM+dis+50, 670, 10, 45),digits,new Rect(numberhundredsM,0,0.1f,1));
					if(scorer.multiplier>999){
						GUI.DrawTextureWithTexCoords(new Rect(280+xposM+dis+50, 670, 10, 45),digits,new Rect(numberthousandsM,0,0.1f,1));
					}
				}
			}
			else if(pobutt){
				if(gSkin) { GUI.skin = gSkin; }
				else { Debug.Log("StartMenuGUI: GUI Skin object is missing!"); }
				GUIStyle stylecustom=new GUIStyle();

				GUI.depth=0;
				// Doubling scale.y stretches the window vertically. The normal scale is restored
				// after the branches.
				scale.y = Screen.height / originalHeight*2;
				GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
				createdWindow = GUI.Window (0, new Rect (windowRect.x+dis, windowRect.y, windowRect.width, windowRect.height),CreateGroupWindow, string.Empty);
				// The scroll marker shows only when deltaY exceeds 0.5 in either direction. Its y
				// is windowRect.y minus scrollVector × (height − 5) / scrollMin. With scrollMin
				// 400 and height 205 the divisor is 2, so a scrollVector of 100 places it 50 above
				// windowRect.y. It is then clamped to at least scrollMax + windowRect.y and at
				// most 25 above the window's bottom.
				if(deltaY>0.5f || deltaY<-0.5f){
					stylecustom.normal.background=iconVector;
					Vector2 iconPos=new Vector2(windowRect.x+windowRect.width-23+dis,windowRect.y-(scrollVector/(scrollMin/(windowRect.height-5))));
					if(iconPos.y<(scrollMax+windowRect.y)){
						iconPos.y=scrollMax+windowRect.y;
						
					}
					
					if(iconPos.y >windowRect.y+windowRect.height-25){
						iconPos.y=windowRect.y+windowRect.height-25;
						
					}
					// The button's return value is not used, so this only draws the marker.
					GUI.Button(new Rect(iconPos.x,iconPos.y,40,60),string.Empty,stylecustom);	
				}
			}
				
		}
		// Resets the vertical scale, undoing the doubling used for the power window, before the
		// gem counter is drawn at y down in every state once gemscoreplayed is set.
		scale.y =Screen.height/originalHeight;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		GUI.DrawTextureWithTexCoords(new Rect(635+xposDG+55, down, 10, 45),digits,new Rect(numberOnesDG,0,0.1f,1));
		GUI.DrawTextureWithTexCoords(new Rect(625+xposDG+55, down, 10, 45),digits,new Rect(numberTensDG,0,0.1f,1));
		if(GemsscoreTemp>99){
			GUI.DrawTextureWithTexCoords(new Rect(615+xposDG+55, down, 10, 45),digits,new Rect(numberhundredsDG,0,0.1f,1));
			if(GemsscoreTemp>999){
				GUI.DrawTextureWithTexCoords(new Rect(605+xposDG+55, down, 10, 45),digits,new Rect(numberthousandsDG,0,0.1f,1));
				if(GemsscoreTemp>9999){
					GUI.DrawTextureWithTexCoords(new Rect(595+xposDG+55, down, 10, 45),digits,new Rect(numbertenthsDG,0,0.1f,1));
					if(GemsscoreTemp>99999){
						GUI.DrawTextureWithTexCoords(new Rect(585+xposDG+55, down, 10, 45),digits,new Rect(numberlakhsDG,0,0.1f,1));
					}
				}
			}
		}
		}
	}

	//the power upgrade window: one row a power, its level and the price of the next
	void CreateGroupWindow(int windowID){
		// There are five powers, each keyed in PlayerPrefs, and caps holds each power's top level.
		// prices, levels and priceTags are indexed by a power's current level, so the upgrade from
		// level 2 costs 10000.
		string[] powers={"magcount","supcount","mulcount","savecount","rocketcount"};
		int[] caps={4,4,4,5,5};
		int[] prices={1000,5000,10000,15000,20000,25000};
		Texture2D[] levels={number,number1,number2,number3,number4,number5};
		Texture2D[] priceTags={oneth,fivth,tenth,fifth,tweth,twtth};
		buttonStyle.normal.background=buy;
		for(int i=0;i<powers.Length;i++){
			int level=PlayerPrefs.GetInt(powers[i]);
			// Rows are 100 units apart and all move with scrollVector.
			float y=20+i*100+scrollVector;
			// The level is clamped to 0–5 only for choosing textures.
			GUI.DrawTexture(new Rect(20,y,90,90),levels[Mathf.Clamp(level,0,5)]);
			GUI.DrawTexture(new Rect(120,y+20,90,45),priceTags[Mathf.Clamp(level,0,5)]);
			// GUI.Button is evaluated first, so the button is always drawn. level < caps[i] is
			// checked before prices[level], so a capped power never reaches the price lookup. For
			// example, level 2 with 12000 gems buys level 3 and leaves 2000, and then saveScore is
			// called.
			if(GUI.Button(new Rect(220,y,90,90),string.Empty,buttonStyle) && level<caps[i] && GemsscoreTemp>=prices[level]){
				sC.click();
				PlayerPrefs.SetInt(powers[i],level+1);
				GemsscoreTemp-=prices[level];
				saveScore();
			}
		}
		// The V fields are read back after the loop, so they include any upgrade bought during
		// this call.
		magcountV=PlayerPrefs.GetInt("magcount");
		supcountV=PlayerPrefs.GetInt("supcount");
		mulcountV=PlayerPrefs.GetInt("mulcount");
		savecountV=PlayerPrefs.GetInt("savecount");
		rocketcountV=PlayerPrefs.GetInt("rocketcount");
	}
}
