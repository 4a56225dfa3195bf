<?php
// Stand-in for the team/match service: every match with its scores, in the order of data.json.
header('Content-Type: application/json');
echo json_encode(json_decode(file_get_contents(__DIR__ . '/data.json'), true)['matches']);
