<?php
// Stand-in for the team/match service: every team's name, or one team looked up by ?teamname=NAME.
$teams = json_decode(file_get_contents(__DIR__ . '/data.json'), true)['teams'];
header('Content-Type: application/json');
if (!isset($_GET['teamname'])) {
    echo json_encode(['names' => array_column($teams, 'teamname')]);
    exit;
}
foreach ($teams as $team) {
    if ($team['teamname'] === $_GET['teamname']) {
        echo json_encode($team);
        exit;
    }
}
http_response_code(404);
