/*
 * Manages one group of up to eight monsters in a turn-based battle: per-slot hit points and health
 * states, the action each living monster picks, and how that action plays out against the player
 * party. Battle-wide state lives in the masterS component that awaking looks up. That includes the
 * shared attack list (b_chAtkedEnemyF, i_chAtked1, i_chAtked2, al_chAtkedNum), which this class
 * and the party's characters both fill and read. awaking must run first, and
 * set_battleStart_someone or set_battleStart_noOne then loads a monster type and fills slots. Each
 * turn, set_BattleActFirst picks an action and target for a slot and builds the attack list;
 * do_settedActSeconds later carries the action out, moving an index through the list and writing
 * the battle text.
 */
using UnityEngine;

public class monsterCore1 : MonoBehaviour {

	public GameObject	al_oMt;

	public masterS		al_sMt;

	int groupNum ;

	/// <summary>
	/// Current HP per slot. Every slot shares the one maximum from monsPara, and zero means the
	/// slot is empty or dead.
	/// </summary>
	int[]				nowHp;
	/// <summary>
	/// Health state per slot. set_nowHp_withoutKillCount keeps it in step with nowHp, but sleep,
	/// cure and wake-up code also write it directly.
	/// </summary>
	public eHealth[]	eh;
	public int[]		speed;

	/// <summary>
	/// Action chosen for each slot by set_BattleActFirst and dispatched on by do_settedActSeconds.
	/// </summary>
	public eMonsBattleActA[]	embaa;

	/// <summary>
	/// Index into al_sMt.i_pcTeam of the party member each slot aims at, not a character index.
	/// </summary>
	public int[]		battleTarget1;

	public eMonsterTypeA	emta = eMonsterTypeA.e001_SurasuraAri;

	/// <summary>
	/// When false, get_name shows monsPara.nameUnKnown instead of the real name.
	/// </summary>
	public bool			revealF;

	public string      namePuls = string.Empty;

	public monsterParam	monsPara;

	/// <summary>
	/// One AC modifier for the whole group. The AC spell effects overwrite it rather than add to
	/// it, and init1 clears it.
	/// </summary>
	int addAC;


	/// <summary>
	/// Counts slots that went from positive HP to zero through set_nowHp; escapes and set_allDeath
	/// do not add to it.
	/// </summary>
	public int killNum;

	/// <summary>
	/// Counts slots with HP above zero, unlike get_liveMonsNum2, which goes by health state.
	/// </summary>
	public int get_enemyNumNow()
	{
		int count1;
		int re1 = 0;

		for (count1 = 0; count1 < nowHp.Length ; count1++) {

			if(cheack_live(count1)){
				re1++;	
			}

		}

		return re1;
	}


	/// <summary>
	/// Must run before any other method, because it allocates every slot array and binds al_sMt,
	/// which most methods dereference. The closing init1 call leaves every slot dead, so the group
	/// holds no monsters until a battle start fills it.
	/// </summary>
	public void awaking( int groupNum_l ){

		al_oMt	= GameObject.Find("mastor");
		
		
		al_sMt	= 		al_oMt.GetComponent<masterS>();


		groupNum = groupNum_l;


		// Fixes the group size at eight; every other array takes its length from nowHp.
		nowHp 	= new int[8];
		eh		= new eHealth[nowHp.Length];
		speed 	= new int[nowHp.Length];
		embaa 	= new eMonsBattleActA[nowHp.Length];
		battleTarget1	 	= new int[nowHp.Length];

		for (int count2 = 0; count2 < nowHp.Length ; count2++) {
			nowHp[count2] = 0;
			eh[count2] = eHealth.e000_ok;
			speed[count2] = 0;
			embaa[count2]  = eMonsBattleActA.e000_defence;
			battleTarget1[count2] = 0;
		
		}
		
		revealF=false;	
		
		monsPara.set_param( emta );
		

		int call1 = -1;
		init1(ref call1);
	}


	void Start () {
	
	}
	

	void Update () {
	
	}



	/// <summary>
	/// Kills every slot, then zeroes killNum so this wipe is not reported as kills.
	/// </summary>
	public void set_allDeath()
	{
		for (int count = 0; count < nowHp.Length ; count++) {

			set_nowHp(count,-10000);

		}
		killNum = 0;
	}



	/// <summary>
	/// Applies an HP change and adds one to killNum only when the slot was alive before and is at
	/// zero after, so hitting an already dead slot counts nothing.
	/// </summary>
	public void set_nowHp(int i1,int addVal_l)
	{
		bool livF = false;
		
		if(nowHp[i1] >0 )
		{
			//生きてる
			livF = true;
		}	
		
		set_nowHp_withoutKillCount(i1, addVal_l);
		
		//killnumカウント
		if(nowHp[i1] <= 0){
			//死んだ
			if(livF)
			{
				killNum++;
			}
		}
		
	}

	/// <summary>
	/// Adds addVal_l and clamps the result to 0..get_maxHp(). Reaching zero marks the slot dead,
	/// and any positive result revives a dead, ashed or lost slot to ok; that is why the ±10000
	/// values used elsewhere act as kill and full heal. Example: max 20, HP 5, add -8 gives -3,
	/// stored as 0 and dead.
	/// </summary>
	public void set_nowHp_withoutKillCount(int i1,int addVal_l)
	{
		int maxLineHp = monsPara.get_maxHp();
	
		nowHp[i1] += addVal_l;
		
		if(nowHp[i1] > maxLineHp) nowHp[i1] = maxLineHp;		
		
		if( nowHp[i1] <= 0)
		{
			nowHp[i1] = 0;
			eh[i1] = eHealth.e005_dead;
		}
		else
		if( eh[i1] == eHealth.e005_dead || eh[i1] == eHealth.e006_ashed ||  eh[i1] == eHealth.e007_lost){
			//復活
			eh[i1] = eHealth.e000_ok;
		}
	}

	public int get_nowHp(int i1){
		return nowHp[i1];
	}

	public int get_nowHpLength()
	{
		return nowHp.Length;
	}


	/// <summary>
	/// Base AC of the type plus the group-wide modifier.
	/// </summary>
	public int get_nowAC()
	{
		return addAC + monsPara.AC;
	}






	/// <summary>
	/// Alive here means HP above zero, whatever eh says.
	/// </summary>
	bool cheack_live(int val_l){
		bool re1 = false;

		if(nowHp[ val_l ] > 0){
			re1	= true;
		}

		return re1;
	}

	/// <summary>
	/// Also true for a group that is entirely empty, such as one just reset by init1.
	/// </summary>
	public bool cheack_AllMonsDeath(){
		bool re1 = true;

		int count1;

		for (count1 = 0; count1 < nowHp.Length ; count1++) {

			if(cheack_live(count1)){
				re1	= false;
				return	re1;
			}
		
		}
		return re1;
	}



	/// <summary>
	/// Empties the group: every slot at zero HP and dead. A callNum_l of zero or more becomes the
	/// name suffix and is incremented through the ref, so the next group the caller starts gets the
	/// next number; -1 leaves the suffix empty.
	/// </summary>
	void init1(ref int callNum_l)
	{
		for (int count = 0; count < nowHp.Length ; count++) {
			nowHp[count] = 0;
			eh[count] = eHealth.e005_dead;

		}

		addAC = 0;
		namePuls = string.Empty;
		if(callNum_l >= 0){
			namePuls = string.Empty + callNum_l;
		}

	
		callNum_l = callNum_l+ 1;

		revealF=false;	
		// Reveal is rolled again on each reset, after revealF was cleared.
		do_revealAct();

		killNum = 0;
	}


	/// <summary>
	/// Random.Range(0,100) above 20 means 21..99, a 79 in 100 chance; al_eternalRevealFBounus
	/// forces a reveal either way.
	/// </summary>
	public void do_revealAct(){
		//ちょっと高め判定
		if( Random.Range( 0 , 100 ) > 20){
			revealF=true;	
		}
		if(al_sMt.al_eternalRevealFBounus){
			revealF=true;	
		}
	}


	public string get_name(){
		string re1 = monsPara.nameUnKnown;
		if(revealF){
			re1 = monsPara.name;
		}
		return re1;
	}


	/// <summary>
	/// Order matters here. The type is loaded first so get_maxHp and the dice fields are right,
	/// then init1 empties every slot. Only then does set_monsNum fill slots, since init1 would zero
	/// them.
	/// </summary>
	public void set_battleStart_someone( eMonsterTypeA emta_l ,ref int callNum_l){

		emta = emta_l;

		monsPara.set_param(emta);

		init1(ref callNum_l);

		set_monsNum();
	}

	/// <summary>
	/// Empties the group with no name suffix and fills no slots.
	/// </summary>
	public void set_battleStart_noOne(){
		int call1 = -1;
		init1(ref call1);
	}


	/// <summary>
	/// Rolls monsNum_daceNum dice with Random.Range(1, monsNum_daceSurface), each giving 1 to
	/// surface-1 since the integer upper bound is exclusive, and caps the sum at eight. Example:
	/// two dice with surface 4 fill 2..6 slots. Filled slots start at full HP and, having been
	/// dead, add nothing to killNum.
	/// </summary>
	void set_monsNum(){
	

		int monsNum = 3;

		monsNum = 0;

		for (int count1 = 0; count1 < monsPara.monsNum_daceNum ; count1++) {
			monsNum += Random.Range(1,monsPara.monsNum_daceSurface);		
		}

		if(monsNum >= nowHp.Length){
			monsNum = nowHp.Length;
		}


		int count2;
		for (count2 = 0; count2 < monsNum; count2++) {
			set_nowHp(count2,10000);

		}



	}

	/// <summary>
	/// A fresh roll of 2..9 on each call.
	/// </summary>
	public void update_speed(int val_l)
	{
		
		speed[ val_l ] = Random.Range(2,10);
		
	}

	/// <summary>
	/// Goes by health state alone; dead, ashed and lost are the only states treated as not alive.
	/// </summary>
	public bool cheack_monsLive( int i1 )
	{
		bool re1 = true;
		
		switch( eh[i1] )
		{
		case eHealth.e005_dead:
		case eHealth.e006_ashed:
		case eHealth.e007_lost:
			re1 = false;
			break;
		}
		return re1;
	}

	/// <summary>
	/// Counts only slots whose state is ok or poisoned.
	/// </summary>
	public int get_HealthOkPoisonNum()
	{
		int re1 = 0;

		int count1;

		for (count1 = 0; count1 < nowHp.Length ; count1++) {

			if( eh[count1] == eHealth.e000_ok || eh[count1] == eHealth.e002_poison)
			{
				re1++;
			}		

		}
		return re1;
	}

	/// <summary>
	/// Only ok, sleeping and poisoned slots can act; any other state blocks action.
	/// </summary>
	public bool cheack_canBattleAction( int i1 )
	{
		bool re1 = false;
		
		switch( eh[i1] )
		{
		case eHealth.e000_ok:
		case eHealth.e001_sleep:
		case eHealth.e002_poison:
			re1 = true;
			break;
		}
		return re1;
	}

		int 	get_liveMonsNum2(){
		int count1;
		int re1 = 0;
		
		for (count1 = 0; count1 < nowHp.Length ; count1++) {
			
			if( cheack_monsLive(count1) ){
				re1++;	
			}
			
		}
		
		return re1;
	}

	/// <summary>
	/// Appends this group's live slots to the shared attack list in masterS, recording the group
	/// number and slot for each entry. With flug_l 0 the loop ends after the first live slot, so
	/// one entry at most is added; with 1 every live slot is added. It never resets al_chAtkedNum;
	/// the callers decide that.
	/// </summary>
	void update_AtkedListC1(int eGroup_l ,int flug_l){
	
		for (int count = 0; count < nowHp.Length ; count++) {

			if(cheack_live(count))
			{
				al_sMt.b_chAtkedEnemyF[ al_sMt.al_chAtkedNum ] = true;
				al_sMt.i_chAtked1[ al_sMt.al_chAtkedNum ] = eGroup_l;
				al_sMt.i_chAtked2[ al_sMt.al_chAtkedNum ] = count;
				al_sMt.al_chAtkedNum++;
				if(flug_l == 0){
					count = nowHp.Length+1;
				}
			}
			
		}
	}


	/// <summary>
	/// Appends without resetting, so several groups can be chained into one list.
	/// </summary>
	public void update_AtkedListTConnect_All_forPC(){
		update_AtkedListC1 (groupNum, 1);
	}

	/// <summary>
	/// The Group and One variants start the list over before filling it.
	/// </summary>
	public void update_AtkedListT_Group_forPC(){
		al_sMt.al_chAtkedNum = 0;
		update_AtkedListC1 (groupNum, 1);
	}
	
	public void update_AtkedListT_One_forPC(){
		al_sMt.al_chAtkedNum = 0;
		update_AtkedListC1 (groupNum, 0);
	}



	/// <summary>
	/// Monster-side targeting of this group builds the same list as the party-side calls.
	/// </summary>
	public void update_AtkedListT_Group_forMons()
	{
		update_AtkedListT_Group_forPC();
	}
	
	public void update_AtkedListT_One_forMons()
	{
		update_AtkedListT_One_forPC();
	}


	/// <summary>
	/// count_l comes in as a position in the shared attack list. The loop moves it to the first
	/// entry below al_chAtkedNum whose slot is still alive by health state, skipping targets
	/// already killed in the same action. If none remains, count_l becomes al_chAtkedNum, which
	/// callers treat as the end of the list. deathF is set when the effect leaves the target dead
	/// and is otherwise left as passed in.
	/// </summary>
	public void cheack_Success_and_AddDamage(eMagicEffect emf_l ,ref int count_l
	                                         ,ref int addHpVal_l,ref bool deathF,ref bool magicInvalidF){
		
		bool aliveF = false;
		int i1 = al_sMt.i_chAtked2[ count_l ];

		int count2;
		for(count2 = count_l; count2 <al_sMt.i_chAtked2.Length ; count2++)
		{
			i1 = 	al_sMt.i_chAtked2[ count2 ];
			
			if(count2 < al_sMt.al_chAtkedNum && cheack_monsLive(i1)){
				count_l = count2;
				count2 = 1000000;
				aliveF = true;
				break;
			}else
			if(al_sMt.al_chAtkedNum <= count2){
				count_l = al_sMt.al_chAtkedNum;
				count2 = 100000;
				break;
			}
		}



		if(!aliveF){
			count_l = al_sMt.al_chAtkedNum;
		}else{
			// Only a target found alive receives the effect.
			cheack_Success_and_AddEffect_Core1(emf_l ,i1 ,ref addHpVal_l ,ref deathF ,ref magicInvalidF);

			
			if(!cheack_monsLive(i1)){
				deathF = true;
			}
			


		}
		
		
	}
	
	/// <summary>
	/// Applies one effect to slot i1. A true magicInvalidF asks for a resistance roll first: if
	/// noEffProbability plus 0..99 reaches 100, the target resists and the method returns with the
	/// flag still true; otherwise the flag is cleared. Example: noEffProbability 30 resists on
	/// rolls 70..99.
	/// </summary>
	void cheack_Success_and_AddEffect_Core1(eMagicEffect emf_l ,int i1
	                                        ,ref int addHpVal_l,ref bool deathF,ref bool magicInvalidF){



		if(magicInvalidF)
		{
			int chitLv = monsPara.noEffProbability + Random.Range(0, 100) ;
						
			if(chitLv >= 100)
			{
				magicInvalidF = true;
				return;	
			}
			else
			{
				magicInvalidF = false;
			}
			
		}
		

		
		switch( emf_l )
		{
		case eMagicEffect.e000_RecoverHp:
			set_nowHp( i1 ,addHpVal_l);
			break;
		case eMagicEffect.e001_Damage:
			// A deathF coming in true makes the hit lethal, and a target not in ok state takes
			// double, so -6 becomes -12.
			if( deathF ){
				addHpVal_l = -10000;
			}
			if( eh[i1] != eHealth.e000_ok ){
				addHpVal_l = addHpVal_l * 2;
			}
			set_nowHp( i1 ,addHpVal_l);
			break;
			
		case eMagicEffect.e002_ACDown_forFriend:
			// Both AC effects overwrite addAC for the whole group rather than per slot.
			addAC= -addHpVal_l;
			break;
		case eMagicEffect.e003_ACUp_forEnemy:	
			addAC = addHpVal_l;
			break;

		case eMagicEffect.e004_doSleep:
			// A target already asleep stays asleep and addHpVal_l is overwritten with 2; an ok
			// target falls asleep only when the value is non-zero.
			if(eh[i1] == eHealth.e001_sleep){
				addHpVal_l = 2;//起こさない
			}else if( addHpVal_l != 0 && eh[i1] == eHealth.e000_ok){
				eh[i1] = eHealth.e001_sleep;
			}

			break;
		case eMagicEffect.e006_RecoverPaaly:
			// These compare enum order, so every health at or below e003_paraly (or e004_petrif) is
			// cured, including ok.
			if( (int)eh[i1] <= (int)eHealth.e003_paraly){
				eh[i1] = eHealth.e000_ok;
			}
			break;
		case eMagicEffect.e007_RecoverPetrf:
			if( (int)eh[i1] <= (int)eHealth.e004_petrif){
				eh[i1] = eHealth.e000_ok;
			}
			break;

		case eMagicEffect.e010_InstantDeathAll:
		case eMagicEffect.e011_InstantDeathLiver:
		case eMagicEffect.e014_WeekMonsDeath:
			// Death applies only when the passed value is 1 or -1; any other value does nothing
			// here.
			if( Mathf.Abs( addHpVal_l )  == 1){
				set_nowHp(i1,-10000);
			}
			break;
		
		case eMagicEffect.e012_VergeOfDeath:
			// Writes nowHp directly, bypassing set_nowHp, so neither eh nor killNum changes. HP of
			// 8 or less becomes 1, and higher HP becomes a random 1..7.
			if( nowHp[i1] <= 8){
				nowHp[i1] = 1;
			}else{
				nowHp[i1] = Random.Range(1,8);

			}
			break;
		}		
	
	}

	void set_BattleActDefenceFirst(int i1)
	{
		embaa[i1] = eMonsBattleActA.e000_defence;

	}

	/// <summary>
	/// Decides whether slot i1 casts from the MagicM list. On Easy, rolls of 80..99 pass (20 in
	/// 100). On other difficulties, rolls of 50..99 pass and e003_Mage monsters always pass. A
	/// non-positive actLv_MagicM cancels the result at the end.
	/// </summary>
	bool  get_MonsActMagicMFlug(int i1)
	{
		bool re1 = false;
		
		eDifficultyLevel edl = al_sMt.sav2_edl;
		switch( edl )
		{
		case eDifficultyLevel.e001_Easy:
			if( Random.Range( 0 , 100 ) + 20 >= 100)
			{
				re1 = true;
			}
			break;
		
		default:
			if( Random.Range( 0 , 100 ) + 50 >= 100)
			{
				re1 = true;
			}
			
			if(monsPara.emtB == eMonsterTypeB.e003_Mage)
			{
				re1 = true;
			}
			break;
		}
		
		
		if(monsPara.actLv_MagicM <= 0){
			re1 = false;
		}

		return re1;		
	}

	/// <summary>
	/// Same rule as get_MonsActMagicMFlug but for the MagicP list, with e004_Priest as the type
	/// that always passes.
	/// </summary>
	bool  get_MonsActMagicPFlug(int i1)
	{
		bool re1 = false;
		
		eDifficultyLevel edl = al_sMt.sav2_edl;
		switch( edl )
		{
		case eDifficultyLevel.e001_Easy:
			if( Random.Range( 0 , 100 ) + 20 >= 100)
			{
				re1 = true;
			}
			break;
			
		default:
			if( Random.Range( 0 , 100 ) + 50 >= 100)
			{
				re1 = true;
			}
			
			if(monsPara.emtB == eMonsterTypeB.e004_Priest)
			{
				re1 = true;
			}
			break;
		}
		
		
		if(monsPara.actLv_MagicP <= 0){
			re1 = false;
		}
		
		return re1;		
	}

	
	
	/// <summary>
	/// Escape is possible only while three or fewer slots are alive by health state. It then passes
	/// on rolls of 60..99 (40 in 100), and actF_escape must also be set.
	/// </summary>
	bool  get_MonsActEscapeFlug(int i1)
	{
		bool re1 = false;
		
		int num = get_liveMonsNum2();
		if(num <= 3){
			
			if( Random.Range( 0 , 100 ) + 40 >= 100)
			{
				re1 = true;
			}
			
		}
		
		
		if(!monsPara.actF_escape){
			re1 = false;
		}
		
		return re1;		
	}

	/// <summary>
	/// Works like escape, but allows up to six live slots and checks actF_callFriend.
	/// </summary>
	bool  get_MonsActCallFriendFlug(int i1)
	{
		bool re1 = false;
		
		int num = get_liveMonsNum2();
		if(num <= 6){
			
			if( Random.Range( 0 , 100 ) + 40 >= 100)
			{
				re1 = true;
			}
			
		}
		
		if(!monsPara.actF_callFriend){
			re1 = false;
		}
		
		return re1;		
	}

	/// <summary>
	/// Random.Range(0,256)+256-103 reaches 256 when the roll is 103 or more, which clears the flag.
	/// Breath therefore passes on rolls 0..102 (103 in 256), and only with actF_breath.
	/// </summary>
	bool  get_MonsActBreathFlug(int i1)
	{
		bool re1 = true;
		
		if( Random.Range( 0 , 256 ) + 256 - 103 >= 256)
		{
			re1 = false;
		}
		
		if(!monsPara.actF_breath){
			re1 = false;
		}
		
		return re1;		
	}
	
	/// <summary>
	/// Fighting is certain for front slots; from a threshold slot onward most rolls refuse it, with
	/// threshold and odds set by groupNum. Group 0: slots 5 and up refuse on rolls 0..49. Group 1:
	/// slots 4 and up, rolls 0..59. Group 2: slots 3 and up, rolls 0..69. Any later group: slots 2
	/// and up, rolls 0..79.
	/// </summary>
	bool  get_MonsActFightFlug(int i1)
	{
		bool re1 = true;
		
		int count2 = 0;
		
		if(groupNum == 0)
		{
			if(i1 >=  5){
				count2 = Random.Range( 0 , 100 ) + 50;
				if(count2 < 100){
					re1 = false;	
				}
			}
		}else
			if(groupNum == 1)
		{
			if(i1 >= 4){
				count2 = Random.Range( 0 , 100 ) + 40;
				if(count2 < 100){
					re1 = false;	
				}
			}
			
		}	else
			if(groupNum == 2)
		{
			if(i1 >= 3){
				count2 = Random.Range( 0 , 100 ) + 30;
				if(count2 < 100){
					re1 = false;	
				}
			}
		}else
		{
			if(i1 >= 2){
				count2 = Random.Range( 0 , 100 ) + 20;
				if(count2 < 100){
					re1 = false;	
				}
			}
		}

		if(!monsPara.actF_fight){
			re1 = false;
		}
		
		return re1;		
	}
	/// <summary>
	/// Fight, call friend and escape all aim at one of the first three party slots and build a
	/// single-target list.
	/// </summary>
	void set_BattleActFightFirst(int i1)
	{
		set_BattleTargetFrontShift(i1);
		embaa[i1] = eMonsBattleActA.e001_fight;
		//ターゲットのみおきたい、
		set_Taget_settedBattleActFirst( i1 ,eMagicTarget.e004_enemy_one );
		
	}
	/// <summary>
	/// Breath picks its own targets: on Easy, one member among the first three slots; otherwise a
	/// member from any slot, with the whole-group list.
	/// </summary>
	void set_BattleActBreathFirst(int i1)
	{
		embaa[i1] = eMonsBattleActA.e005_breath;
		
		
		eDifficultyLevel edl = al_sMt.sav2_edl;
		switch( edl )
		{
		case eDifficultyLevel.e001_Easy:
			set_BattleTargetFrontShift(i1);	
			set_Taget_settedBattleActFirst( i1 ,eMagicTarget.e004_enemy_one );
			break;
			
		default:
			
			set_BattleTargetFirst(i1);	
			set_Taget_settedBattleActFirst( i1 ,eMagicTarget.e006_enemy_All );
			break;
		}
		
	}
	void set_BattleActCallFriendFirst(int i1)
	{
		set_BattleTargetFrontShift(i1);
		embaa[i1] = eMonsBattleActA.e004_callFriend;
		//ターゲットのみおきたい、
		set_Taget_settedBattleActFirst( i1 ,eMagicTarget.e004_enemy_one );

	}
	void set_BattleActEscapeFirst(int i1)
	{
		set_BattleTargetFrontShift(i1);
		embaa[i1] = eMonsBattleActA.e003_escape;
		//ターゲットのみおきたい、
		set_Taget_settedBattleActFirst( i1 ,eMagicTarget.e004_enemy_one );

	}

	/// <summary>
	/// Maps a spell level to an entry of al_mcb. Levels 3, 4, 5–6 and 7 have their own entries, and
	/// any other level, including 1 and 2, falls back to the MLv1 entry.
	/// </summary>
	magicCore1 get_BattleActMagicM(int lv_l)
	{
		magicCore1 re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.MLv1,0 );
		
		switch(lv_l)
		{
		case 3:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.MLv3,0 );
			break;
		case 4:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.MLv4,2 );
			break;
		case 5:
		case 6:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.MLv5,2 );
			break;
		case 7:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.MLv7,1 );
			break;
			
		}
		return re1;
	}
	
	/// <summary>
	/// Levels 3 and 4 share the PLv4 entry, 5, 6 and 7 each have their own, and any other level
	/// falls back to PLv1.
	/// </summary>
	magicCore1 get_BattleActMagicP(int lv_l)
	{
		magicCore1 re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.PLv1,1 );
		
		switch(lv_l)
		{
			
		case 3:
		case 4:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.PLv4,1 );
			break;
		case 5:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.PLv5,2 );
			break;
		case 6:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.PLv6,0 );
			break;
		case 7:
			re1 = al_sMt.al_mcb.get_MagicCore1( eMagicMPenum.PLv7,0 );
			break;
			
		}
		return re1;
	}
	
	/// <summary>
	/// Looks up the same spell that do_settedMagicSecond_Core looks up later, so the target type
	/// chosen here matches the spell actually cast.
	/// </summary>
	void	set_BattleActMagicMFirst(int i1)
	{
		
		
		magicCore1	mc1 = get_BattleActMagicM( monsPara.actLv_MagicM );

		eDifficultyLevel edl = al_sMt.sav2_edl;
		switch( edl )
		{
		case eDifficultyLevel.e001_Easy:
			
			set_BattleTargetFrontShift(i1);	
			
			break;
			
		default:
			
			set_BattleTargetFirst(i1);	
			
			break;
		}

		embaa[i1] = eMonsBattleActA.e006_magicM;
		//ターゲットのみおきたい、
		set_Taget_settedBattleActFirst( i1 ,mc1.emt );
		
	}
	void	set_BattleActMagicPFirst(int i1)
	{
				
		magicCore1	mc1 = get_BattleActMagicP( monsPara.actLv_MagicP );

		eDifficultyLevel edl = al_sMt.sav2_edl;
		switch( edl )
		{
		case eDifficultyLevel.e001_Easy:
			
			set_BattleTargetFrontShift(i1);	
			
			break;
			
		default:
			
			set_BattleTargetFirst(i1);	
			
			break;
		}

		embaa[i1] = eMonsBattleActA.e007_magicP;
		//ターゲットのみおきたい、
		set_Taget_settedBattleActFirst( i1 ,mc1.emt );
		
	}



	/// <summary>
	/// All six flags are rolled every time, which draws random numbers even for those not used. The
	/// first true flag wins in this order: MagicM, MagicP, breath, call friend, escape, fight. If
	/// none is true, the slot defends.
	/// </summary>
	void	set_BattleActFirstCore1(int i1)
	{

		bool MMflug = get_MonsActMagicMFlug(i1);
		bool MPflug = get_MonsActMagicPFlug(i1);
		bool BBflug = get_MonsActBreathFlug(i1);

		bool CFflug = get_MonsActCallFriendFlug(i1);
		bool ESflug = get_MonsActEscapeFlug(i1);
		bool FHflug = get_MonsActFightFlug(i1);	

		if (	MMflug	) {
			set_BattleActMagicMFirst(i1);
		}else if (	MPflug	) {
			set_BattleActMagicPFirst(i1);
		} else if (	BBflug	) {
		set_BattleActBreathFirst (i1);
		} else if (	CFflug	) {
			set_BattleActCallFriendFirst (i1);
		} else if (	ESflug	) {
			set_BattleActEscapeFirst (i1);
		} else if (	FHflug	) {
		set_BattleActFightFirst (i1);
		} else {
		set_BattleActDefenceFirst (i1);
	
		}

	}

	/// <summary>
	/// Picks a live party member among the first maxNum_l team slots, capped at pTeamNum. The scan
	/// starts at a random slot and runs to the end, then wraps from slot 0 up to the start, so each
	/// slot in range is checked once. Example: maxNum_l 3, start 2 with slot 2 dead tests 0 then 1.
	/// If none is alive, slot 0 is used.
	/// </summary>
	void set_BattleTargetCore(int i1,int maxNum_l){
		
		if(maxNum_l >= al_sMt.pTeamNum){
			maxNum_l =al_sMt.pTeamNum;
		}
		
		int ran0 = Random.Range(0, maxNum_l);
		
		bool clearF = false;
		
		int count1;
		for (count1 = ran0; count1 < maxNum_l ; count1++) {
			if(al_sMt.al_cb.s_charaPC[ al_sMt.i_pcTeam[count1] ].cheack_live() ){
				battleTarget1[i1] = count1;
				clearF = true;
				count1 = maxNum_l;
			}
			
		}
		
		if(!clearF){
			for (count1 = 0; count1 < ran0 ; count1++) {
				if(al_sMt.al_cb.s_charaPC[ al_sMt.i_pcTeam[count1] ].cheack_live() ){
					battleTarget1[i1] = count1;
					clearF = true;
					count1 = maxNum_l;
				}
				
			}
		}
		
		if(!clearF){
			
			battleTarget1[i1] = 0;
		}
	}

	void set_BattleTargetFirst(int i1){

		set_BattleTargetCore(i1,al_sMt.pTeamNum);
	}
	
	/// <summary>
	/// Restricts the choice to the first three team slots.
	/// </summary>
	void set_BattleTargetFrontShift(int i1){
		set_BattleTargetCore(i1,3);
	}

	/// <summary>
	/// A target and the default defence are set even for a dead slot; only a live slot goes on to
	/// choose an action, which may replace the target.
	/// </summary>
	public void set_BattleActFirst(int i1)
	{
		set_BattleTargetFirst(i1);

		embaa[i1] = eMonsBattleActA.e000_defence;
		
		if ( cheack_live( i1 )  ) {
				set_BattleActFirstCore1(i1);
		}
	}

	/// <summary>
	/// Builds the shared attack list for the chosen target type. Friend targets use this group,
	/// except friend_All, which goes through al_mob. Enemy targets call the chosen party member's
	/// own list builders, and enemy_group and enemy_All both build the same group-wide list.
	/// </summary>
	void set_Taget_settedBattleActFirst(int i1 ,eMagicTarget emt){
		
		switch( emt )
		{
			
		case eMagicTarget.e000_me:
			update_AtkedListT_One_forMons();
			
			break;
		case eMagicTarget.e001_friend_one:
			update_AtkedListT_One_forMons();
			
			break;
		case eMagicTarget.e002_friend_group:
			update_AtkedListT_Group_forMons();
			
			break;
		case eMagicTarget.e003_friend_All:
			al_sMt.al_mob.update_AtkedListTConnect_All_forMons();
			
			break;
			
		case eMagicTarget.e004_enemy_one:
			al_sMt.al_cb. s_charaPC[ al_sMt.i_pcTeam[ battleTarget1[i1] ]  ].update_AtkedListT_One_forMons();
			
			break;
		case eMagicTarget.e005_enemy_group:
			al_sMt.al_cb. s_charaPC[ al_sMt.i_pcTeam[ battleTarget1[i1] ]  ].update_AtkedListT_GroupAll_forMons();
			
			break;
		case eMagicTarget.e006_enemy_All:
			al_sMt.al_cb. s_charaPC[ al_sMt.i_pcTeam[ battleTarget1[i1] ]  ].update_AtkedListT_GroupAll_forMons();
			
			
			break;
		default:
			al_sMt.al_cb. s_charaPC[ al_sMt.i_pcTeam[ battleTarget1[i1] ]  ].update_AtkedListT_One_forMons();
			break;
		}
	}


	/// <summary>
	/// Defence shows its text whatever count_l is and returns true only when count_l is non-zero.
	/// </summary>
	bool do_settedDefenceSecond(int i1 ,ref int count_l){
		
		
		bool rS1 = false;
		
		if(count_l != 0){
			rS1 = true;
		}
		
		
		al_sMt.set_showText_BattleAction1( get_name() + "は\nこちらのようすをうかがっている" );		
		
		
		return rS1;
	}

	bool do_settedBreathSecond(int i1 ,ref int count_l){
		
		bool rS1 = false;
		
		// Breath damage is half of the breather's own current HP, rounded down: 15 HP deals 7.
		int addHpVal = ( nowHp[i1]  / 2 );
		
		addHpVal = -addHpVal;
		bool deathF = false;
		
		// An exhausted list ends the action before any damage. After the damage call, count_l may
		// have moved past the last live target, so it is tested again before the text reads
		// i_chAtked1[count_l].
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}
		
		do_Taget_settedBattleActSecond( i1 , eMagicEffect.e001_Damage ,eMagicTarget.e006_enemy_All 
		                               ,ref count_l ,  ref addHpVal , ref deathF );
		
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}
		addHpVal = -addHpVal;
		
		string buff1;
		
		
		
		buff1 = string.Empty + get_name() + "は、" + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name;
		
		buff1 += "に\nブレスをふき、";
		
		if(addHpVal > 0)
		{
			
			buff1 += string.Empty + addHpVal+ "ダメージあたえた。";				
		}			else
		{
			buff1 += "はずれた。";
		}
		
		if(deathF)
		{
			
			buff1 += string.Empty + "\n"  + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name + "は、たおれた。";
		}					
		
		
		al_sMt.set_showText_BattleAction1(buff1);		
		
		
		return rS1;
	}

	bool do_settedFightSecond(int i1 ,ref int count_l){
		
		
		bool rS1 = false;

		if(count_l != 0){
			rS1 = true;
		}


		int count1;
	
		
		int rand2 = 0;	

		int suc1 = 0;
		
		

		int val1 = 0;
		int val2 = 0;
		int val3 = 0;
		int val4 = 0;
		
		// To-hit: val1 is 19 minus the monster level, plus 2 if the target defends, and val2
		// subtracts the target's AC. val3 clamps val2 to 0..19; below -36 it picks 0 or 19 by the
		// sign of val1. A swing hits when Random.Range(0,20) reaches 1+val3, a (19-val3)/20
		// chance. Example: level 3 against AC 10 gives val3 6, so 13 in 20.
		val1 = 19 - (monsPara.hpMax_daceNum_and_LV) ;

		if( al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].al_actA == eChActA.e004_defense ){
			val1 += 2;
		}
		
		val2 = val1 - al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].get_AC();

		
		if( 19 <= val2 ){
			val3 = 19;
		}else
		if( 0 <= val2 )
		{
			val3 = val2;
		}
		else
		if( -36 <= val2 )
		{
			val3 = 0;
		}
		else
		if( val1 < 0 )
		{
			val3 = 0;
		}		
		else{
			val3 = 19;
		}
		
		
		val4 = 19 - val3;
		
		
		// Damage starts at att_addPoint even if every swing misses; each hit adds
		// 1..att_daceSurface, since the +1 makes the upper bound inclusive.
		suc1 = monsPara.att_addPoint;
		
		for (count1 = 0; count1 < monsPara.att_daceNum ; count1++) {
			rand2 = Random.Range( 0,20 )  + val4;
			
			if(rand2 >= 20){
				suc1+=Random.Range( 1,monsPara.att_daceSurface + 1);
			}
			
		}
		
		
		int poisonFlug = 0;
		int paralyFlug = 0;
		int petrfFlug = 0;

		// Each added effect needs a roll of 80..99 and the matching monster flag.
		if(Random.Range(0,100)+20 >= 100)
		{
			if( monsPara.actF_fig_poison) {
				poisonFlug = 1;
			}
		}


		if(Random.Range(0,100)+20 >= 100)
		{
			if( monsPara.actF_fig_paraly) {
				paralyFlug = 1;
			}
		}
		if(Random.Range(0,100)+20 >= 100)
		{
			if( monsPara.actF_fig_petrif) {
				petrfFlug = 1;
			}
		}
		
		int instancdeathFlug = 0;
		if(Random.Range(0,100)+20 >= 100)
		{
			if( monsPara.actF_fig_crit) {
				// Critical check: ten times the level gap between monster and target, plus 0..99,
				// must reach 100. Example: level 5 against level 3 gives 20, so rolls 80..99
				// succeed.
				rand2 = monsPara.hpMax_daceNum_and_LV*10
				- 10*al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_lv;
				
				rand2 += Random.Range(0,100);
				if(rand2 >= 100){
					instancdeathFlug = 10000;
				}
			}
		}
		
		suc1 = -suc1;
		bool deathF = false;
		
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}
	
		do_Taget_settedBattleActSecond( i1 , eMagicEffect.e001_Damage ,eMagicTarget.e004_enemy_one 
		                               ,ref count_l ,  ref suc1 , ref deathF );


		// Critical and status effects apply only when suc1 comes back non-zero, to the entry
		// count_l points at after the damage call. The status flags are passed by ref and read
		// again for the text.
		if(suc1 != 0){
			if(instancdeathFlug != 0){
				al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].addHpNow_LiveHealthOk( -instancdeathFlug );
			}
			al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].cheack_Success_and_AddEffect_Core1(eMagicEffect.e103_doPetrif  ,ref  petrfFlug );
			al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].cheack_Success_and_AddEffect_Core1(eMagicEffect.e102_doParaly  ,ref  paralyFlug );
			al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].cheack_Success_and_AddEffect_Core1(eMagicEffect.e101_doPoison  ,ref  poisonFlug );

		}
		
		
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}
		// The sign is flipped back so the text shows a positive amount.
		suc1 = -suc1;
		
		string buff1;
		
		
		
		buff1 = string.Empty + get_name() + "は、" + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name;
		
		buff1 += "に\n" +monsPara.att_daceNum+ "回こうげきし、";
		
		if(suc1 > 0)
		{

			buff1 += string.Empty + suc1 + "ダメージあたえた。";			
			// Only one status line is shown: petrify first, then paralysis, then poison.
			if(petrfFlug == 1){
				buff1 += string.Empty + "\n石化した。";	
			}else	
				if(paralyFlug == 1){
				buff1 += string.Empty + "\nまひした。";	
			}
			else	
				if(poisonFlug == 1){
				buff1 += string.Empty + "\nどくになった。";	
			}		
			
			// A critical hit replaces the whole message, dropping the damage and status lines.
			if(instancdeathFlug != 0)
			{
				buff1 = get_name() + "は、" + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name;
				
				buff1 += "の\nくびをはねた。";				
			}	
		}			else
		{
			buff1 += "はずれた。";
		}
		
		if(deathF)
		{
			
			buff1 += string.Empty + "\n"  + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name + "は、たおれた。";
		}					
		
		
		al_sMt.set_showText_BattleAction1(buff1);		
		
		
		return rS1;
	}
	


	bool do_settedMagicMSecond(int i1 ,ref int count_l)
	{
		return do_settedMagicSecond_Core (  i1 ,ref count_l , true );
	}
	bool do_settedMagicPSecond(int i1 ,ref int count_l)
	{
		return do_settedMagicSecond_Core (  i1 ,ref count_l , false );
	}
	
	/// <summary>
	/// Serves both spell lists: MageF true uses the MagicM spell for actLv_MagicM, and false uses
	/// the MagicP spell for actLv_MagicP. The dice result is negated for the target code and
	/// flipped back for the text; a non-positive amount shows the no-effect line.
	/// </summary>
	bool do_settedMagicSecond_Core(int i1 ,ref int count_l ,bool MageF)
	{
		
		
		bool rS1 = false;
		
		magicCore1 mc1 = 
			get_BattleActMagicM( monsPara.actLv_MagicM );
		if(!MageF){
			mc1 = 
				get_BattleActMagicP( monsPara.actLv_MagicP );

		}
		
		
		int buff1 = 0;
		
		buff1  = mc1.do_calcMagicDice();
		

		buff1 = -buff1;
		bool deathF = false;
		
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}

		
		do_Taget_settedBattleActSecond( i1 , mc1.emf ,mc1.emt 
		                               ,ref count_l ,  ref buff1 , ref deathF );
		
		if(count_l >= al_sMt.al_chAtkedNum){
			return true; 
		}
		buff1 = -buff1;
		string buff2 = string.Empty;
		
		buff2 = string.Empty+ get_name()+ "は、"+ mc1.name + "をとなえた。\n"
			+ al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name + "に";
		
		if(buff1 > 0)
		{
			buff2 += string.Empty + buff1+ "ダメージあたえた。";				
		}			else
		{
			buff2 += "影響がなかった。";
		}
		
		if(deathF)
		{
			
			buff2 += string.Empty + "\n"  + al_sMt.al_cb.s_charaPC[ al_sMt.i_chAtked1[ count_l ] ].sav_name  + "は、たおれた。";
		}					
		
		
		al_sMt.set_showText_BattleAction1(buff2);
		
		
		return rS1;
	}

	/// <summary>
	/// Escape acts only when count_l is 0. The slot's HP goes to zero through the method that skips
	/// killNum, so a fled monster is not counted as killed.
	/// </summary>
	bool do_settedEscapeSecond(int i1 ,ref int count_l){
		
		
		bool rS1 = false;
		
		if(count_l != 0){
			return true;
		}
		
		
		
		set_nowHp_withoutKillCount( i1  , -10000);

		string buff1 = string.Empty;
		buff1 += get_name() + "は、にげた。";
		
		al_sMt.set_showText_BattleAction1(buff1);		
		
		
		return rS1;
		}
	/// <summary>
	/// Acts only at count_l 0. It revives the first slot with HP at or below zero to full HP and
	/// stops the loop; with no such slot nothing changes, but the text still shows. killNum is left
	/// alone.
	/// </summary>
	bool do_settedCallFriendSecond(int i1 ,ref int count_l){
		
		
		bool rS1 = false;
		
		if(count_l != 0){
			return true;
		}
		
		


		int count2;
		for (count2 = 0; count2 < nowHp.Length ; count2++) {
			
			if( !cheack_live(count2)  ){

				set_nowHp_withoutKillCount( count2 , 10000);
				count2 = nowHp.Length+10;
			}
			
		}
		
		
		string buff1 = string.Empty;
		buff1 += get_name()  + "は、なかまをよんだ。";
		
		al_sMt.set_showText_BattleAction1(buff1);		
		
		
		return rS1;
	}


	/// <summary>
	/// Friend target types do nothing here; enemy types pass the effect to al_cb, which gets
	/// count_l, the HP value and deathF by ref.
	/// </summary>
	void do_Taget_settedBattleActSecond(int i1 , eMagicEffect emf_l ,eMagicTarget emt ,ref int count_l
		,ref int addHpVal ,ref bool deathF ){
		
		
		switch( emt )
		{
		case eMagicTarget.e000_me:
		case eMagicTarget.e001_friend_one:
		case eMagicTarget.e002_friend_group:
		case eMagicTarget.e003_friend_All:
			
			break;
			
		case eMagicTarget.e004_enemy_one:
		case eMagicTarget.e005_enemy_group:
			al_sMt.al_cb.cheack_Success_and_AddDamage_forMons( emf_l , emt , ref count_l
			                                                  , ref addHpVal , ref deathF );
			break;
		case eMagicTarget.e006_enemy_All:
			
			al_sMt.al_cb.cheack_Success_and_AddDamage_forMons( emf_l , emt , ref count_l
			                                                  , ref addHpVal , ref deathF );
			
			break;
		}
		
		
		
	}


	/// <summary>
	/// A sleeper wakes when 30 plus a 0..99 roll reaches 100, that is on rolls 70..99 (30 in 100).
	/// </summary>
	bool do_settedWakeUpSleepSecond(int i1 ,ref int count_l){
		
		bool rS1 = false;
		
		if(count_l != 0){
			rS1 = true;
		}

		int sc1 = 30 + Random.Range(0, 100) ;
	
		if(sc1 >= 100 )
		{
			eh[i1] = eHealth.e000_ok;
			al_sMt.set_showText_BattleAction1(get_name()+"は\nめをさました");	

		}else
		{
			al_sMt.set_showText_BattleAction1(get_name()+"は\nねむっている");	
		}
		

		return rS1;
	}

	/// <summary>
	/// Carries out slot i1's chosen action. count_l is the caller's position in the shared attack
	/// list, and the handler may move it forward.
	/// </summary>
	public bool do_settedActSeconds(int i1 ,ref int count_l)
	{
		bool rS1 = false;
		
		// Sleep takes precedence over the chosen action, so a sleeping slot only tries to wake; an
		// action value with no handler returns true.
		if(eh[i1] == eHealth.e001_sleep)
		{
			rS1 = do_settedWakeUpSleepSecond(i1 ,ref count_l);
		}else if( embaa[i1] == eMonsBattleActA.e000_defence)
		{
			rS1 = do_settedDefenceSecond(i1 ,ref count_l);
		}else if( embaa[i1] == eMonsBattleActA.e001_fight)
		{
			rS1 = do_settedFightSecond(i1 ,ref count_l);
		}else if( embaa[i1] == eMonsBattleActA.e003_escape)
		{
			rS1 = do_settedEscapeSecond(i1 ,ref count_l);	
			
		}else if( embaa[i1] == eMonsBattleActA.e004_callFriend)
		{
			rS1 = do_settedCallFriendSecond(i1 ,ref count_l);		
			
		}
		else if( embaa[i1] == eMonsBattleActA.e005_breath)
		{
			rS1 = do_settedBreathSecond(i1 ,ref count_l);		

		}
		else if( embaa[i1] == eMonsBattleActA.e006_magicM)
		{
			rS1 = do_settedMagicMSecond(i1 ,ref count_l);		
			
		}
		else if( embaa[i1] == eMonsBattleActA.e007_magicP)
		{
			rS1 = do_settedMagicPSecond(i1 ,ref count_l);		
			
		}
		else
		{
			rS1 = true;
		}
		return rS1;
	}


}
